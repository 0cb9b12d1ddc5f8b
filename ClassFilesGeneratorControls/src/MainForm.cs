using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace ClassFilesGeneratorControls
{
    public class MainForm : Form
    {
        // The server's connection string, kept by ServerInfoBox once it has connected.
        public string ConnectionString { get; set; }

        // The box of type T on this form, so that the boxes reach each other.
        public T GetBox<T>() where T : Control
        {
            return Controls.OfType<T>().First();
        }

        // Runs sql on the server connected to, with values as @p0, @p1, ..., and returns the rows it reads.
        public List<object[]> Query(string sql, params object[] values)
        {
            List<object[]> rows = new List<object[]>();
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                using (MySqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }
    }
}
