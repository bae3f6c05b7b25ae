using BelleTec.comm;
using System.Data.SQLite;
using System.Linq;
using Xunit;

namespace BelleTec.Tests
{
    public class CommTests
    {
        /// <summary>
        /// The bytes of keys 1 to 104: key 1 (1 byte) is 7, key 3 (2 bytes at offset 2) is
        /// 0x01 0x2C, key 6 (1 byte at offset 8) is 9 and key 104 (the last 2 bytes) is 0x12 0x34.
        /// </summary>
        static byte[] Settings()
        {
            byte[] data = new byte[new VkParemeter().paremeter.Values.Sum(p => p.Size) - 1];
            data[0] = 7;
            data[2] = 0x01;
            data[3] = 0x2C;
            data[8] = 9;
            data[data.Length - 2] = 0x12;
            data[data.Length - 1] = 0x34;
            return data;
        }

        [Fact]
        public void SettingsDecodeInKeyOrderAndEncodeBack()
        {
            byte[] data = Settings();
            VkParemeter settings = new VkParemeter(data);
            Assert.Equal(7, settings.paremeter[1].Value);
            Assert.Equal(300, settings.paremeter[3].Value);
            Assert.Equal(9, settings.paremeter[6].Value);
            Assert.Equal(0x1234, settings.paremeter[104].Value);
            Assert.Equal(0, settings.paremeter[105].Value);

            settings.paremeter[105].Value = 1;
            byte[] bytes = settings.ToBytes();
            Assert.Equal(data.Concat(new byte[] { 1 }), bytes);
        }

        [Fact]
        public void CloneCopiesValuesWithoutSharingThem()
        {
            VkParemeter source = new VkParemeter(Settings());
            VkParemeter clone = (VkParemeter)source.Clone();
            Assert.Equal(300, clone.paremeter[3].Value);
            clone.paremeter[3].Value = 1;
            Assert.Equal(300, source.paremeter[3].Value);
        }

        [Fact]
        public void PasswordStartsAtTheDefaultThenKeepsTheLastOneSet()
        {
            VKDatabase.CreateNewDatabase();
            VKDatabase.ConnectToDatabase();
            Assert.Equal("jalrotec", VKDatabase.GetPs());
            VKDatabase.setPs("abc");
            Assert.Equal("abc", VKDatabase.GetPs());
            // As at the program's next start.
            VKDatabase.DisconnectToDatabase();
            VKDatabase.ConnectToDatabase();
            VKDatabase.setPs("xyz");
            Assert.Equal("xyz", VKDatabase.GetPs());
            VKDatabase.DisconnectToDatabase();
            // Set twice on a new database, before the password was ever read.
            VKDatabase.CreateNewDatabase();
            VKDatabase.ConnectToDatabase();
            VKDatabase.setPs("abc");
            VKDatabase.setPs("xyz");
            Assert.Equal("xyz", VKDatabase.GetPs());
            VKDatabase.DisconnectToDatabase();
        }

        [Fact]
        public void ShortReadingIsDroppedWithoutError()
        {
            VKDatabase.CreateNewDatabase();
            VKDatabase.ConnectToDatabase();
            VKDatabase.CreateRealTimeDataTable();
            VKDatabase.fillRealTimeTable(new string[34]);
            VKDatabase.DisconnectToDatabase();
            using (SQLiteConnection db = new SQLiteConnection("Data Source=VKDB.db"))
            {
                db.Open();
                Assert.Equal(0L, new SQLiteCommand("select count(*) from RealTimeDataTable", db).ExecuteScalar());
            }
        }
    }
}
