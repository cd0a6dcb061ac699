// Input the host example makes for its tries: a Planner 3D design folder, plant rows in the catalog DBService
// reads, an ImageEditor 3D (.pl3d) zip, a Companion 3D (.plcx) plan, OBJ and GLB models, a content folder.
// The XML files are written through the importers' own model classes.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using Mono.Data.Sqlite;

namespace VALRARIX.Host
{
    static class Samples
    {
        /// <summary>The folder of the SQLite catalogs the SqlClient stand-in (inside DBService.exe) opens.</summary>
        public static string DataFolder;

        /// <summary>A box of w x h x d metres as an OBJ file with one material.</summary>
        public static string Obj(string path, string name, float w, float h, float d, float y = 0)
        {
            var sb = new StringBuilder("o " + name + "\n");
            for (int i = 0; i < 8; i++)
                sb.AppendFormat(CultureInfo.InvariantCulture, "v {0} {1} {2}\n", (i & 1) * w, y + ((i >> 1) & 1) * h, ((i >> 2) & 1) * d);
            sb.Append("vt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nusemtl wood\n");
            foreach (int[] f in new[] { new[] { 1, 2, 4, 3 }, new[] { 5, 7, 8, 6 }, new[] { 1, 5, 6, 2 }, new[] { 3, 4, 8, 7 }, new[] { 1, 3, 7, 5 }, new[] { 2, 6, 8, 4 } })
                sb.AppendFormat("f {0}/1 {1}/2 {2}/3 {3}/4\n", f[0], f[1], f[2], f[3]);
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        public static string Png(string path, Color color)
        {
            using (var bmp = new Bitmap(16, 16))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        static void Xml<T>(string path, T model)
        {
            using (FileStream fs = File.Create(path)) new XmlSerializer(typeof(T)).Serialize(fs, model);
        }

        /// <summary>A Planner 3D export: terrain, buildings and hardscapes meshes, and one plant (ObjectID 501).</summary>
        public static string PlannerFolder(string folder)
        {
            Directory.CreateDirectory(folder);
            Obj(Path.Combine(folder, "_terrain.obj"), "_terrain", 400, 1, 400);
            Obj(Path.Combine(folder, "_buildings.obj"), "_buildings", 100, 90, 60, 1);
            Obj(Path.Combine(folder, "_hardscapes.obj"), "_hardscapes", 40, 1, 200, 1);
            Xml(Path.Combine(folder, "_plants.xml"), new DesktopCADImporter.PlantsModel
            {
                Header = new DesktopCADImporter.Header { BuildVersion = "1" },
                Plants = new[] { new DesktopCADImporter.Plant { ObjectID = "501", UID = "plant-1", Position = "200,150,1", Height = "30" } },
            });
            return folder;
        }

        /// <summary>The plant's rows (Objects, Pictures, Subcategories) in the PROLandscape catalog, and its picture.</summary>
        public static void SeedPlants(string folder)
        {
            string images = Path.Combine(folder, "..", "Plant Images");
            Directory.CreateDirectory(images);
            Png(Path.Combine(images, "maple.png"), Color.ForestGreen);
            Directory.CreateDirectory(DataFolder);
            string db = Path.Combine(DataFolder, "PROLandscape.db");
            bool fresh = !File.Exists(db);
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                if (fresh) Run(c, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Schema.sql")));
                Run(c, "DELETE FROM Objects WHERE ObjectId = @id; DELETE FROM Pictures WHERE ObjectId = @id; DELETE FROM Subcategories WHERE SubcategoryId = @sub", "@id", 501, "@sub", 12);
                Run(c, "INSERT INTO Objects (ObjectId, SubcategoryId, CommonName, TypicalHeight) VALUES (@id, @sub, @name, @height)", "@id", 501, "@sub", 12, "@name", "Red Maple", "@height", "30");
                Run(c, "INSERT INTO Pictures (ObjectId, PictureFileName) VALUES (@id, @file)", "@id", 501, "@file", "maple.png");
                Run(c, "INSERT INTO Subcategories (SubcategoryId, ImagePath) VALUES (@sub, @path)", "@sub", 12, "@path", Path.GetFullPath(images));
            }
            Console.WriteLine("  catalog " + db + ": plant 501 'Red Maple' with picture maple.png");
        }

        static void Run(SqliteConnection c, string sql, params object[] parameters)
        {
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < parameters.Length; i += 2) cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>An ImageEditor 3D file: a zip of _pl3d.xml and the bottom and back pictures.</summary>
        public static string Pl3d(string path)
        {
            string dir = Path.Combine(Path.GetDirectoryName(path), "pl3d");
            Directory.CreateDirectory(dir);
            Png(Path.Combine(dir, "_bottomtexture.png"), Color.SaddleBrown);
            Png(Path.Combine(dir, "_backtexture.png"), Color.SkyBlue);
            Xml(Path.Combine(dir, "_pl3d.xml"), new DesktopPL3DImporter.PL3DModel
            {
                Header = new DesktopPL3DImporter.Header { BuildVersion = "1" },
                Bitmaps = new DesktopPL3DImporter.Bitmaps { BottomTexture = "_bottomtexture.png", BottomWidth = "400", BottomHeight = "300", BackTexture = "_backtexture.png", BackWidth = "400", BackHeight = "200" },
                Plants = new[] { new DesktopPL3DImporter.Plant { ObjectID = "501", UID = "p1", Position = "100,50,0", Height = "40", Width = "30" } },
            });
            new FastZip().CreateZip(path, dir, false, null);
            return path;
        }

        /// <summary>A Companion 3D plan: one building outline and one paver area.</summary>
        public static string Plcx(string path)
        {
            Xml(path, new MobileCADImporter.PlanXML
            {
                Title = "Yard", Date = "2026-01-01", Description = "", Scale = "1", PlanWidth = "1000", PlanHeight = "800", CloseShape = "1", Version = "1",
                UserName = "", CompanyName = "",
                propertyPoints = "0,0|1000,0|1000,800|0,800", buildingPoints = "100,100|400,100|400,300|100,300",
                paverPoints = "500,400|700,400|700,600|500,600", edgingPoints = "", symbolPoints = "", symbolNames = "", symbolTypes = "", symbolIDs = "", symbolColors = "",
            });
            return path;
        }

        /// <summary>A one-triangle glTF binary (GLB 2.0) model.</summary>
        public static string Glb(string path)
        {
            byte[] bin = new byte[36 + 8];
            float[] pos = { 0, 0, 0, 1, 0, 0, 0, 1, 0 };
            Buffer.BlockCopy(pos, 0, bin, 0, 36);
            Buffer.BlockCopy(new ushort[] { 0, 1, 2, 0 }, 0, bin, 36, 8);
            string json = "{\"asset\":{\"version\":\"2.0\"},\"scene\":0,\"scenes\":[{\"nodes\":[0]}],\"nodes\":[{\"name\":\"Planter\",\"mesh\":0}]," +
                "\"meshes\":[{\"primitives\":[{\"attributes\":{\"POSITION\":0},\"indices\":1}]}],\"buffers\":[{\"byteLength\":44}]," +
                "\"bufferViews\":[{\"buffer\":0,\"byteOffset\":0,\"byteLength\":36},{\"buffer\":0,\"byteOffset\":36,\"byteLength\":6}]," +
                "\"accessors\":[{\"bufferView\":0,\"componentType\":5126,\"count\":3,\"type\":\"VEC3\",\"min\":[0,0,0],\"max\":[1,1,0]},{\"bufferView\":1,\"componentType\":5123,\"count\":3,\"type\":\"SCALAR\"}]}";
            while (json.Length % 4 != 0) json += " ";
            byte[] j = Encoding.ASCII.GetBytes(json);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(0x46546C67); w.Write(2); w.Write(12 + 8 + j.Length + 8 + bin.Length);
                w.Write(j.Length); w.Write(0x4E4F534A); w.Write(j);
                w.Write(bin.Length); w.Write(0x004E4942); w.Write(bin);
            }
            return path;
        }

        /// <summary>A content folder: two models to list in a content view.</summary>
        public static string ContentFolder(string folder)
        {
            Directory.CreateDirectory(folder);
            Obj(Path.Combine(folder, "Bench.obj"), "Bench", 2, 0.5f, 1);
            Obj(Path.Combine(folder, "Planter.obj"), "Planter", 1, 1, 1);
            return folder;
        }
    }
}
