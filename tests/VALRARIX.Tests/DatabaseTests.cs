using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Battlehub.RTCommon;
using DBService.Objects;
using Microsoft.Win32;
using VALRARIX;
using Xunit;

namespace VALRARIX.Tests
{
    /// <summary>Answers each query with the rows given for the first table named in it, and keeps the SQL it is sent.</summary>
    class FakeDBClient : IDBClient
    {
        public readonly List<string> Sent = new List<string>();
        public readonly Dictionary<string, object[]> Rows = new Dictionary<string, object[]>();

        Task<Message> Reply(string sql)
        {
            Sent.Add(sql);
            foreach (var table in Rows)
                if (sql.Contains(" FROM " + table.Key + " ")) return Task.FromResult(new Message(MessageType.Success, new List<object> { table.Value }));
            // An unknown table gets a success with an empty list rather than a failure.
            return Task.FromResult(new Message(MessageType.Success, new List<object>()));
        }

        public Task ConnectAsync() => Task.FromResult(0);
        public void Close() { }
        public void Dispose() { }
        public Task<Message> OpenDbConnectionAsync(string connectionString) => Task.FromResult(new Message(MessageType.Success));
        public Task<Message> CloseDbConnectionAsync() => Task.FromResult(new Message(MessageType.Success));
        public Task<Message> ExecuteNonQueryAsync(string query) => Reply(query);
        public Task<Message> ExecuteScalarAsync(string query) => Reply(query);
        public Task<Message> ExecuteQueryAsync(string query) => Reply(query);
        /// <summary>
        /// The synchronous calls return null and record nothing, so Sent only holds SQL sent
        /// through the async calls.
        /// </summary>
        public List<object> ExecuteQuery(string query) => null;
        public void ExecuteNonQuery(string query) { }
    }

    public class DatabaseTests : IDisposable
    {
        readonly FakeDBClient m_db = new FakeDBClient();

        /// <summary>
        /// xUnit builds a new instance per test, so each test registers its own fake. Dispose
        /// clears every IOC registration.
        /// </summary>
        public DatabaseTests() => IOC.Register<IDBClient>(m_db);
        public void Dispose() => IOC.ClearAll();

        [Fact]
        public void PlantPathJoinsImageFolderFileCommonNameAndHeight()
        {
            m_db.Rows["Pictures"] = new object[] { "maple.png" };
            m_db.Rows["Objects"] = new object[] { 12, "Red Maple", "30" };
            m_db.Rows["Subcategories"] = new object[] { "/img/trees" };

            List<string> paths = DatabaseUtilities.DBSQLGetObjectPathsFromPlants(new List<int> { 501 });

            // On a Unix path this is "/img/trees/maple.png~Red Maple^30".
            Assert.Equal(new[] { Path.Combine("/img/trees", "maple.png") + "~Red Maple^30" }, paths);
            Assert.Contains("SELECT SubcategoryID, CommonName, TypicalHeight FROM Objects WHERE ObjectID = 501", m_db.Sent);
            // 12 is the SubcategoryID from the Objects row, so the image folder query depends on
            // the object lookup before it.
            Assert.Contains("SELECT ImagePath FROM Subcategories WHERE SubcategoryID = 12", m_db.Sent);
        }

        [Fact]
        public void PlantWithARowInThe3DTableGetsItsLinkedModel()
        {
            // The key keeps its brackets because the query names the table as [3D].
            m_db.Rows["[3D]"] = new object[] { 1, 501, "oak.fbx", "", "", "", "Oak Textures", "oak.mtl" };
            m_db.Rows["Pictures"] = new object[] { "maple.png" };
            m_db.Rows["Objects"] = new object[] { 12, "Red Maple", "30" };
            m_db.Rows["Subcategories"] = new object[] { RegistryAccess.ImagePath };

            List<string> paths = DatabaseUtilities.DBSQLGetObjectPathsFromPlants(new List<int> { 501 });

            Assert.Equal(new[] { Path.Combine(RegistryAccess.Get3DModelPath, "Linked 3D", "oak.fbx") + "|Oak Textures|oak.mtl~Red Maple^30" }, paths);
        }

        [Fact]
        public async Task TableCheckQuotesTheTableName()
        {
            await DatabaseUtilities.DBSQLTableExists("a]b");
            // A "]" in the name is doubled inside the brackets, so "a]b" becomes [a]]b]. WHERE 1 =
            // 0 returns no rows.
            Assert.Contains("SELECT * FROM [a]]b] WHERE 1 = 0", m_db.Sent);
        }
    }

    public class SqlConnectionUtilTests : IDisposable
    {
        const string Instances = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";
        const string Server = @"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL15.VALRARIXTEST";

        public SqlConnectionUtilTests()
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Instances)) k.SetValue("VALRARIXTEST", "MSSQL15.VALRARIXTEST");
            // The static TcpPort is empty, so only the dynamic port 49172 is there to be used.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Server + @"\MSSQLServer\SuperSocketNetLib\Tcp\IPAll")) { k.SetValue("TcpPort", ""); k.SetValue("TcpDynamicPorts", "49172"); }
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Server, false);
            bool empty;
            // Passing false means a value that is already gone raises no error.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Instances, true)) { k.DeleteValue("VALRARIXTEST", false); empty = k.ValueCount == 0; }
            // Keys this test made on a machine without SQL Server go again.
            if (empty) Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Microsoft SQL Server", false);
        }

        [Fact]
        public void PortOfTheNamedInstanceGoesIntoTheDataSource()
        {
            string cs = SqlConnectionUtil.CreateConnectionStringWithPort(@"Data Source=.\VALRARIXTEST;Initial Catalog=PROLandscape;");
            // The port follows the instance after a comma. The trailing ";" stays and another is
            // appended.
            Assert.Equal(@"Data Source=.\VALRARIXTEST,49172;Initial Catalog=PROLandscape;;", cs);
            // An instance with no registry entry yields an empty string.
            Assert.Equal("", SqlConnectionUtil.CreateConnectionStringWithPort(@"Data Source=.\OTHER;Initial Catalog=PROLandscape;"));
        }
    }
}
