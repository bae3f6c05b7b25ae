/*
 * Stores battery-pack readings and a single stored string in a local SQLite file through one
 * static connection that all the methods share. Callers create the file once and open the
 * connection with ConnectToDatabase; only then do the table and row methods work, since each
 * builds its commands on that connection. DisconnectToDatabase closes the connection again. Each
 * row of RealTimeDataTable is one snapshot of 35 text values, and psTable holds the row that GetPs
 * reads and setPs writes.
 */
using System;
using System.Linq;

using System.Data.SQLite;

namespace BelleTec.comm
{
    public static class VKDatabase
    {
        /// <summary>
        /// Stays null until ConnectToDatabase runs, and every method here except CreateNewDatabase
        /// needs it open.
        /// </summary>
        static SQLiteConnection m_dbConnection;
        public static void CreateNewDatabase() => SQLiteConnection.CreateFile("VKDB.db");
        /// <summary>
        /// A second call replaces the field with a new open connection without closing the earlier
        /// one.
        /// </summary>
        public static void ConnectToDatabase() { m_dbConnection = new SQLiteConnection("Data Source=VKDB.db;Version=3;"); m_dbConnection.Open(); }
        public static void DisconnectToDatabase() => m_dbConnection.Close();
        public static void CreateRealTimeDataTable()
        {
            string sql = "create table  if not exists RealTimeDataTable (id INTEGER PRIMARY KEY,time varchar(20),packnum varchar(2),voltage varchar(4),current varchar(4),soc varchar(2),soh varchar(2),remcap varchar(8),fullcap varchar(8),Minv varchar(6),Maxv varchar(6),envt varchar(4),most varchar(4),cellt1 varchar(4),cellt2 varchar(4),cellt3 varchar(4),cellt4 varchar(4),waring varchar(100),protect varchar(100),balance varchar(30),v01 varchar(6),v02 varchar(6),v03 varchar(6),v04 varchar(6),v05 varchar(6),v06 varchar(6),v07 varchar(6),v08 varchar(6),v09 varchar(6),v10 varchar(6),v11 varchar(6),v12 varchar(6),v13 varchar(6),v14 varchar(6),v15 varchar(6),v16 varchar(6))";
            SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The first 35 entries fill the columns in the listed order: sin[0] goes to time, sin[18]
        /// to balance, and sin[19] through sin[34] to v01 through v16. A shorter array inserts
        /// nothing, and any entries past index 34 are ignored.
        /// </summary>
        public static void fillRealTimeTable(string[] sin)
        {
            if (sin.Length < 35) return;
            string sql = "insert into RealTimeDataTable (time, packnum,voltage,current,soc,soh,remcap,fullcap,Minv,Maxv,envt,most,cellt1,cellt2,cellt3,cellt4,waring,protect,balance,v01,v02,v03,v04,v05,v06,v07,v08,v09,v10,v11,v12,v13,v14,v15,v16)  values (";
            // Builds "@p0,@p1,...,@p34" so the values are bound as parameters rather than pasted
            // into the SQL text.
            for (int i = 0; i < 35; i++)
                sql += (i == 0 ? "@p" : ",@p") + i;
            sql += ")";
            SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
            for (int i = 0; i < 35; i++)
                command.Parameters.AddWithValue("@p" + i, sin[i] ?? "");
            command.ExecuteNonQuery();
        }



        /// <summary>
        /// Creates psTable if needed, then returns the name column of the first row read, or a
        /// fixed default string when the table is empty.
        /// </summary>
        public static string GetPs()
        {
            //psTable
            string sql = "create table  if not exists psTable ( id INTEGER PRIMARY KEY,name varchar(20))";
            SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
            command.ExecuteNonQuery();
            sql = "select * from psTable";
            // The command and reader are disposed, so no lock is left on the file once the password is read.
            using (command = new SQLiteCommand(sql, m_dbConnection))
            using (SQLiteDataReader reader = command.ExecuteReader())
                if (reader.Read()) return reader["name"].ToString();
                else return "jalrotec";
        }
        /// <summary>
        /// When the table holds exactly one row, the row with ID 1 is updated; with any other count
        /// a new row is inserted, so on an empty table the first call adds the row that later calls
        /// update.
        /// </summary>
        public static void setPs(string sin)
        {
            //psTable
            string sql = "create table  if not exists psTable ( id INTEGER PRIMARY KEY,name varchar(20))";
            SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
            command.ExecuteNonQuery();
            sql = "SELECT COUNT(*) FROM psTable";
            SQLiteCommand scmd = new SQLiteCommand(sql, m_dbConnection);
            int cnt = Convert.ToInt32(scmd.ExecuteScalar());
            if (cnt == 1)
            {
                sql = "update psTable set name = @name where ID = 1";
                command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@name", sin ?? "");
                command.ExecuteNonQuery();
            }
            else
            {
                sql = "insert into psTable (name) values (@name)";
                command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@name", sin ?? "");
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Prints the time and packnum of every stored snapshot to the console.
        /// </summary>
        public static void ReadDb()
        {
            string sql = "select * from RealTimeDataTable";
            SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
            using (SQLiteDataReader reader = command.ExecuteReader())
            while (reader.Read())
                Console.WriteLine("Name: " + reader["time"] + "\tpacknum: " + reader["packnum"]);
        }
    }
}
