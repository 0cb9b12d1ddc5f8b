/*
 * Integration tests that drive the real form against a local server. Each test gets a fresh form,
 * a recreated cfg_test database with an auto-increment keyed Customer table and an unkeyed Orders
 * table, and an empty temporary folder, which Dispose removes. Choose walks the boxes in the order
 * a user would and returns the generator. The C# test compiles the generated files and calls the
 * DAL by reflection, so it checks the templates and the stored procedures together. The other
 * tests check file names, file contents and validation messages.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassFilesGeneratorControls;
using Microsoft.CSharp;
using MySqlConnector;
using Xunit;

namespace ClassFilesGenerator.Tests
{
    public class ClassFilesGeneratorTests : IDisposable
    {
        // The MariaDB server and the user that .ci/run starts and makes.
        const string Server = "127.0.0.1", User = "tester", Password = "tester";

        readonly ClassFilesGeneratorForm form = new ClassFilesGeneratorForm();
        /// <summary>
        /// A new folder with a GUID name for each test instance, so tests never see each other's
        /// output.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public ClassFilesGeneratorTests()
        {
            // Set directly so the setup statements can run before any box has connected; they
            // recreate cfg_test from scratch.
            form.ConnectionString = "Server=127.0.0.1;User ID=tester;Password=tester";
            form.Query("DROP DATABASE IF EXISTS cfg_test; CREATE DATABASE cfg_test; " +
                "CREATE TABLE cfg_test.Customer (Id INT AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(50) NOT NULL, Age INT); " +
                "CREATE TABLE cfg_test.Orders (OrderNo INT NOT NULL, Total DECIMAL(10,2))");
        }

        public void Dispose()
        {
            form.Dispose();
            // Recursive, so everything generated into the folder goes with it.
            Directory.Delete(folder, true);
        }

        CheckedListBox TablesList
        {
            // Finds the checked list by its control name anywhere in the form's control tree.
            get { return (CheckedListBox)form.Controls.Find("chkListTables", true)[0]; }
        }

        GeneratorButtonBox Choose()
        {
            // Null from Connect means the database list was filled. Selecting cfg_test then fills
            // the tables through the drop-down's selection handler.
            Assert.Null(form.GetBox<ServerInfoBox>().Connect(Server, User, Password));
            form.GetBox<DatabasesInfoBox>().SelectedDatabase = "cfg_test";
            TablesList.SetItemChecked(0, true);
            form.GetBox<FolderLocationBox>().FolderPath = folder;
            form.GetBox<NameInfoBox>().NamespaceName = "Shop";
            return form.GetBox<GeneratorButtonBox>();
        }

        string[] Files()
        {
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        [Fact]
        public void MainWindowOpensWithEveryBoxAndItsIcon()
        {
            form.Show();
            // Expects ten controls directly on the form, which is where GetBox searches, and a
            // 16-pixel-wide icon.
            Assert.Equal(10, form.Controls.Count);
            Assert.Equal(16, form.Icon.Width);
        }

        [Fact]
        public void ConnectingListsDatabasesAndChoosingOneListsItsTables()
        {
            Choose();
            Assert.Contains("cfg_test", form.GetBox<DatabasesInfoBox>().Databases);
            // Tables come back sorted by name, and after Choose both count as selected.
            Assert.Equal(new[] { "Customer", "Orders" }, form.GetBox<TablesInfoBox>().Tables);
            Assert.Equal(new[] { "Customer", "Orders" }, form.GetBox<TablesInfoBox>().SelectedTables);
        }

        [Fact]
        public void WrongPasswordOrNoServerListsNoDatabase()
        {
            ServerInfoBox server = form.GetBox<ServerInfoBox>();
            Assert.Null(server.Connect(Server, User, Password));
            // A failed connect clears the list first and never refills it, so the list is empty
            // despite the earlier success.
            Assert.NotNull(server.Connect(Server, User, "wrong"));
            Assert.Empty(form.GetBox<DatabasesInfoBox>().Databases);
            // A blank server name is rejected before any connection attempt.
            Assert.NotNull(server.Connect(" ", User, Password));
        }

        [Fact]
        public void GeneratesCSharpWhoseDalStoresAndReadsRows()
        {
            GeneratorButtonBox generator = Choose();
            generator.IsSeparateFileForEachClass = true;
            form.GetBox<CreateStoredProceduresCheckBox>().IsCreateStoredProcedures = true;
            generator.Generate();
            // Exactly four .cs files and no config file, so the default setting here is inline.
            Assert.Equal(new[] { "Customer.cs", "CustomerDAL.cs", "Orders.cs", "OrdersDAL.cs" }, Files());

            // Compiles the output against System, System.Data, System.Configuration and the same
            // MySqlConnector assembly the generator uses.
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(new CompilerParameters(new[] { "System.dll",
                "System.Data.dll", "System.Configuration.dll", typeof(MySqlConnection).Assembly.Location }), Directory.GetFiles(folder));
            Assert.False(results.Errors.HasErrors);
            Type dal = results.CompiledAssembly.GetType("Shop.CustomerDAL");
            // Invokes a static DAL method. SelectAll takes no argument and returns a List; the
            // others return void, which casts to a null IList.
            Func<string, object, IList> call = (method, item) => (IList)dal.GetMethod(method).Invoke(null, item == null ? null : new[] { item });
            dynamic row = Activator.CreateInstance(results.CompiledAssembly.GetType("Shop.Customer"));
            row.Name = "Ann";
            // Insert omits Id, so the fresh table's auto-increment gives 1. Age stays null through
            // SelectAll's DBNull check.
            call("Insert", row);
            row = call("SelectAll", null)[0];
            Assert.Equal(new object[] { 1, "Ann", null }, new object[] { row.Id, row.Name, row.Age });
            row.Age = 30;
            // Update finds the row by Id, the primary key.
            call("Update", row);
            Assert.Equal(30, ((dynamic)call("SelectAll", null)[0]).Age);
        }

        [Fact]
        public void GeneratesVisualBasicInOneFileWithAppConfig()
        {
            GeneratorButtonBox generator = Choose();
            form.GetBox<LanguageSelectionBox>().SelectedLanguage = "VB.NET";
            ((RadioButton)form.Controls.Find("rdoAppConfig", true)[0]).Checked = true;
            generator.Generate();
            Assert.Equal(new[] { "App.config", "cfg_test.vb" }, Files());
            string code = File.ReadAllText(Path.Combine(folder, "cfg_test.vb"));
            Assert.Contains("Public Class Customer\n", code);
            Assert.Contains("Public Class OrdersDAL\n", code);
            // The config holds the builder's string with the database appended after the password.
            Assert.Contains("Password=tester;Database=cfg_test", File.ReadAllText(Path.Combine(folder, "App.config")));
        }

        [Fact]
        public void NothingIsWrittenWithoutTablesOrNamespace()
        {
            GeneratorButtonBox generator = Choose();
            TablesList.SetItemChecked(1, false);
            TablesList.SetItemChecked(2, false);
            // Each failed check returns before anything is written, which the empty folder below
            // confirms.
            Assert.Equal("Please select the tables.", generator.Generate());
            TablesList.SetItemChecked(1, true);
            // With tables checked again and the folder still set, the empty namespace is the next
            // check to fail.
            form.GetBox<NameInfoBox>().NamespaceName = "";
            Assert.Equal("Please enter the namespace.", generator.Generate());
            Assert.Empty(Files());
        }
    }
}
