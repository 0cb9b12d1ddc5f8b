/*
 * Turns the tables chosen on the form into entity and DAL source files in C# or VB.NET, and can
 * also create matching stored procedures. Generate reads every other box through MainForm.GetBox
 * and checks the inputs. It then reads each table's columns from information_schema and fills the
 * language's template strings with them using string.Format. Each column row supplies the numbered
 * slots, so the order of fields in that row must match the slot numbers in the templates. The
 * generated DAL methods call procedures named table_method, which the same pass can create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using MySqlConnector;

namespace ClassFilesGeneratorControls
{
    public partial class GeneratorButtonBox : UserControl
    {
        // A file, entity class, property, DAL class, DAL method, parameter, value read, configured connection string,
        // inline string's prefix and byte array; a column fills {0} name, {5} column type, {6} property type, {7} type.
        private static readonly string[] CSharp =
        {
@"using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace {0}
{{
{1}}}
",
@"    public class {0}
    {{
{1}    }}

",
@"        public {6} {0} {{ get; set; }}
",
@"    public class {0}DAL
    {{
        static string ConnectionString = {1};

        static MySqlCommand Open(string procedure)
        {{
            MySqlCommand command = new MySqlCommand(procedure, new MySqlConnection(ConnectionString)) {{ CommandType = CommandType.StoredProcedure }};
            command.Connection.Open();
            return command;
        }}
{2}
        public static List<{0}> SelectAll()
        {{
            List<{0}> list = new List<{0}>();
            MySqlCommand command = Open(""{0}_SelectAll"");
            using (command.Connection)
            using (MySqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {{
                    {0} item = new {0}();
{3}                    list.Add(item);
                }}
            return list;
        }}
    }}

",
@"
        public static void {1}({0} item)
        {{
            MySqlCommand command = Open(""{0}_{1}"");
{2}            using (command.Connection)
                command.ExecuteNonQuery();
        }}
",
@"            command.Parameters.AddWithValue(""p_{0}"", item.{0});
",
@"                    item.{0} = reader[""{0}""] is DBNull ? default({6}) : ({6})Convert.ChangeType(reader[""{0}""], typeof({7}));
",
@"ConfigurationManager.ConnectionStrings[""ConnectionString""].ConnectionString",
"@",
"Byte[]"
        };

        /// <summary>
        /// Index for index the VB.NET counterpart of CSharp, so Generate can pick either array and
        /// use the same indices.
        /// </summary>
        private static readonly string[] VisualBasic =
        {
@"Imports System
Imports System.Collections.Generic
Imports System.Configuration
Imports System.Data
Imports MySqlConnector

Namespace {0}
{1}End Namespace
",
@"    Public Class {0}
{1}    End Class

",
@"        Public Property {0} As {6}
",
@"    Public Class {0}DAL
        Shared ConnectionString As String = {1}

        Shared Function Open(procedure As String) As MySqlCommand
            Dim command As New MySqlCommand(procedure, New MySqlConnection(ConnectionString)) With {{.CommandType = CommandType.StoredProcedure}}
            command.Connection.Open()
            Return command
        End Function
{2}
        Public Shared Function SelectAll() As List(Of {0})
            Dim list As New List(Of {0})
            Dim command As MySqlCommand = Open(""{0}_SelectAll"")
            Using connection As MySqlConnection = command.Connection, reader As MySqlDataReader = command.ExecuteReader()
                While reader.Read()
                    Dim item As New {0}
{3}                    list.Add(item)
                End While
            End Using
            Return list
        End Function
    End Class

",
@"
        Public Shared Sub {1}(item As {0})
            Dim command As MySqlCommand = Open(""{0}_{1}"")
{2}            Using command.Connection
                command.ExecuteNonQuery()
            End Using
        End Sub
",
@"            command.Parameters.AddWithValue(""p_{0}"", item.{0})
",
@"                    item.{0} = If(TypeOf reader(""{0}"") Is DBNull, Nothing, CType(Convert.ChangeType(reader(""{0}""), GetType({7})), {6}))
",
@"ConfigurationManager.ConnectionStrings(""ConnectionString"").ConnectionString",
"",
"Byte()"
        };

        /// <summary>
        /// The config file body written when the connection string is not inline. {0} gets the
        /// XML-escaped connection string, and each doubled quote is one literal quote in this
        /// verbatim string.
        /// </summary>
        private const string Config =
@"<configuration>
  <connectionStrings>
    <add name=""ConnectionString"" connectionString=""{0}"" />
  </connectionStrings>
</configuration>
";

        // The .NET type of each column type that is not text; the binary and blob types are byte arrays.
        private static readonly string[] Types = ("tinyint SByte smallint Int16 mediumint Int32 int Int32 year Int32 bigint Int64 " +
            "bit UInt64 decimal Decimal float Single double Double date DateTime datetime DateTime timestamp DateTime time TimeSpan").Split();

        /// <summary>
        /// Only the first three are emitted from code[4], since SelectAll is built into the DAL
        /// template. All four name the stored procedures as table_method.
        /// </summary>
        private static readonly string[] Methods = { "Insert", "Update", "Delete", "SelectAll" };

        // The statements of the stored procedures that the DAL methods call.
        private static readonly string[] Procedures =
        {
            "INSERT INTO `{0}` ({1}) VALUES ({2})", "UPDATE `{0}` SET {3} WHERE {4}", "DELETE FROM `{0}` WHERE {4}", "SELECT * FROM `{0}`"
        };

        /// <summary>
        /// The form whose boxes Generate reads and whose Query runs the column lookups and the
        /// procedure statements.
        /// </summary>
        private MainForm mainForm;

        public GeneratorButtonBox(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        /// <summary>
        /// True writes table and tableDAL files per table; false collects every class into one file
        /// named after the database.
        /// </summary>
        public bool IsSeparateFileForEachClass
        {
            get { return chkSeparateFile.Checked; }
            set { chkSeparateFile.Checked = value; }
        }

        // Writes the classes of the tables checked on the form; returns what is missing, or where they went.
        public string Generate()
        {
            TablesInfoBox tablesInfoBox = mainForm.GetBox<TablesInfoBox>();
            string folder = mainForm.GetBox<FolderLocationBox>().FolderPath;
            string namespaceName = mainForm.GetBox<NameInfoBox>().NamespaceName;
            // The three checks return a message in this order before any file or procedure is
            // written.
            if (tablesInfoBox.IsValuesEmpty)
                return "Please select the tables.";
            if (folder == "")
                return "Please select the folder location.";
            if (namespaceName == "")
                return "Please enter the namespace.";

            // Any language text other than exactly C# selects the VB.NET templates.
            bool isCSharp = mainForm.GetBox<LanguageSelectionBox>().SelectedLanguage == "C#";
            string[] code = isCSharp ? CSharp : VisualBasic;
            string database = mainForm.GetBox<DatabasesInfoBox>().SelectedDatabase;
            string setting = mainForm.GetBox<ConnectionStringSettingBox>().ConnectionStringSetting;
            // Copies the server connection string and adds the chosen database, so a server string
            // gains ;Database=cfg_test and the generated code connects straight to that database.
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(mainForm.ConnectionString) { Database = database };
            // By default the generated class reads the entry named ConnectionString from the
            // config file written below.
            string connectionString = code[7];
            // Inline gives a quoted literal whose inner quotes are doubled, the escape that both
            // verbatim C# strings and VB strings use. Otherwise "web" writes Web.config and any
            // other setting writes App.config.
            if (setting == "inline")
                connectionString = code[8] + "\"" + builder.ConnectionString.Replace("\"", "\"\"") + "\"";
            else
                File.WriteAllText(Path.Combine(folder, setting == "web" ? "Web.config" : "App.config"),
                    string.Format(Config, SecurityElement.Escape(builder.ConnectionString)));

            // Wraps the classes in the file template with the namespace, then writes the name plus
            // the language's extension, replacing any file of that name.
            Action<string, string> write = (name, classes) => File.WriteAllText(
                Path.Combine(folder, name + (isCSharp ? ".cs" : ".vb")), string.Format(code[0], namespaceName, classes));
            string allClasses = "";
            foreach (string table in tablesInfoBox.SelectedTables)
            {
                // One row per column in table order, with fields 0 to 5 as selected. The Select
                // appends the property type at 6 and the .NET type at 7, matching the template
                // slots.
                List<object[]> columns = mainForm.Query(
                    "SELECT COLUMN_NAME, DATA_TYPE, IS_NULLABLE, COLUMN_KEY, EXTRA, COLUMN_TYPE FROM information_schema.COLUMNS " +
                    "WHERE TABLE_SCHEMA = @p0 AND TABLE_NAME = @p1 ORDER BY ORDINAL_POSITION", database, table)
                    .Select(column =>
                    {
                        // Example: int is found at index 6, so its type is Types[7], Int32, and
                        // the nullable Age becomes Int32?. Varchar is not listed, so Name stays
                        // String, and a varbinary or blob column becomes the language's byte
                        // array.
                        string dataType = (string)column[1];
                        int at = Array.IndexOf(Types, dataType);
                        string typeName = at >= 0 ? Types[at + 1] : dataType.EndsWith("binary") || dataType.EndsWith("blob") ? code[9] : "String";
                        // Only types found in Types get a ?, because String and byte arrays can
                        // already hold null.
                        string propertyType = typeName + (at >= 0 && (string)column[2] == "YES" ? "?" : "");
                        return column.Concat(new object[] { propertyType, typeName }).ToArray();
                    }).ToList();
                // Update and Delete find the row by the primary key, or by the first column where there is none.
                List<object[]> keys = columns.Where(column => (string)column[3] == "PRI").DefaultIfEmpty(columns[0]).ToList();
                // Column sets in Methods order: Insert skips auto_increment columns so the server
                // assigns them, Update sends every column, Delete sends only the keys, and
                // SelectAll takes none. For Customer(Id auto_increment primary key, Name, Age)
                // these are Name and Age, then Id, Name and Age, then Id, then nothing.
                List<object[]>[] parameters =
                {
                    columns.Where(column => !((string)column[4]).Contains("auto_increment")).ToList(), columns, keys, new List<object[]>()
                };

                string methods = "";
                // Each pass fills code[4] with the table, the method name and one AddWithValue
                // line per column in that method's set.
                for (int i = 0; i < 3; i++)
                    methods += string.Format(code[4], table, Methods[i], Join(code[5], parameters[i], ""));
                // The entity gets one auto-property per column. The DAL gets the connection
                // expression, the three methods and one reader assignment per column for
                // SelectAll.
                string entity = string.Format(code[1], table, Join(code[2], columns, ""));
                string dal = string.Format(code[3], table, connectionString, methods, Join(code[6], columns, ""));
                // In separate mode each table's two files are written as soon as they are built;
                // otherwise the classes accumulate for one write after the loop.
                if (IsSeparateFileForEachClass)
                {
                    write(table, entity);
                    write(table + "DAL", dal);
                }
                else
                    allClasses += entity + dal;

                // Creates or replaces all four procedures. For Customer_Update the header lists IN
                // p_Id, IN p_Name and IN p_Age with their column types, and the body is UPDATE
                // `Customer` SET `Id` = p_Id, `Name` = p_Name, `Age` = p_Age WHERE `Id` = p_Id.
                // INSERT lists always come from the Insert set, and WHERE from the keys joined by
                // AND.
                if (mainForm.GetBox<CreateStoredProceduresCheckBox>().IsCreateStoredProcedures)
                    for (int i = 0; i < 4; i++)
                        mainForm.Query(string.Format("CREATE OR REPLACE PROCEDURE `{0}`.`{1}_{2}`({3}) ", database, table, Methods[i],
                            Join("IN p_{0} {5}", parameters[i], ", ")) + string.Format(Procedures[i], table, Join("`{0}`", parameters[0], ", "),
                            Join("p_{0}", parameters[0], ", "), Join("`{0}` = p_{0}", columns, ", "), Join("`{0}` = p_{0}", keys, " AND ")));
            }
            // One file named after the database, holding every table's entity and DAL.
            if (!IsSeparateFileForEachClass)
                write(database, allClasses);
            return "The class files are written to " + folder + ".";
        }

        /// <summary>
        /// Formats each column row and joins the results with the separator. Because the row is an
        /// object[], string.Format takes it as the whole argument list, so {0} is the column name
        /// and {5} the column type. An empty set gives an empty string.
        /// </summary>
        private static string Join(string format, IEnumerable<object[]> columns, string separator)
        {
            return string.Join(separator, columns.Select(column => string.Format(format, column)));
        }

        /// <summary>
        /// Shows the message Generate returns. Only MySqlException is turned into a message box
        /// here; other exceptions are not caught.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(Generate(), "Class Files Generator");
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.Message, "Class Files Generator");
            }
        }
    }
}
