// Stand-in for the ACT! framework's database list: the full paths of the *.pad files in the
// folder named by the environment variable ACT_DATABASES, none when it is unset.
using System;
using System.Data;
using System.IO;

namespace Act.Framework.ActDatabase
{
    public class ActDatabaseManager
    {
        public IDataReader GetActiveDatabaseList()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Database", typeof(string));
            string folder = Environment.GetEnvironmentVariable("ACT_DATABASES");
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                string[] files = Directory.GetFiles(folder, "*.pad");
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                    table.Rows.Add(Path.GetFullPath(file));
            }
            return table.CreateDataReader();
        }
    }
}
