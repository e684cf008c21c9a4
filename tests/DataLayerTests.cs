/*
 * Runs the data layer against a database file. DB_optimize compacts only once its marker file
 * "dbo" is old enough: 20 hours is not, two days is. DB_VersionUp asks for a restart only when the
 * stored DBVersion is older. A table adapter writes edits, deletions and additions back.
 */
using System;
using System.Data;
using System.IO;
using cost;
using cost.Robo_DB1DataSetTableAdapters;
using Xunit;

namespace CostTests {
    public class DataLayerTests {
        [Fact]
        public void Optimize_CompactsOnlyOnceTheMarkerIsADayOld() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(202611, 1, 100, 10);
                // Inserting 300 rows of 500 characters and then deleting them leaves free space
                // that only compaction gives back.
                for (int i = 0; i < 300; i++) db.Exec("INSERT INTO w_Ads (ID, Subject) VALUES (@p0, @p1)", "Y_" + i, new string('x', 500));
                db.Exec("DELETE FROM w_Ads");
                long size = new FileInfo(db.DbFile).Length;

                // The first start only writes the marker.
                new DB_optimize("Robo_DB1.accdb", "", 1).Optimize();
                Assert.True(File.Exists("dbo"));
                Assert.Equal(size, new FileInfo(db.DbFile).Length);

                // Twenty hours old is still too young, so the file keeps its size.
                File.SetLastWriteTime("dbo", DateTime.Now.AddHours(-20));
                new DB_optimize("Robo_DB1.accdb", "", 1).Optimize();
                Assert.Equal(size, new FileInfo(db.DbFile).Length);

                // Two days old, so this run compacts and the file shrinks.
                File.SetLastWriteTime("dbo", DateTime.Now.AddDays(-2));
                new DB_optimize("Robo_DB1.accdb", "", 1).Optimize();
                Assert.True(new FileInfo(db.DbFile).Length < size);
                // Compaction keeps the rows and their values.
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web"));
                Assert.Equal(102L, db.Int("SELECT [売上額] FROM Cost_Web WHERE ID = 1"));
                // No temp.accdb is left over, and the marker gets a fresh write time.
                Assert.False(File.Exists("temp.accdb"));
                Assert.True(File.GetLastWriteTime("dbo") > DateTime.Now.AddHours(-1));
            }
        }

        [Fact]
        public void VersionCheck_AsksForARestartOnlyForAnOlderDatabase() {
            using (TestDb db = new TestDb()) {
                using (DB_VersionUp current = new DB_VersionUp()) {
                    current.DBVersionCheck();
                    Assert.False(current.flgReboot);
                }
                // Setting the stored version below the current one is what sets flgReboot.
                db.Exec("UPDATE x_Group1 SET DBVersion = '0.9.0.0'");
                using (DB_VersionUp older = new DB_VersionUp()) {
                    older.DBVersionCheck();
                    Assert.True(older.flgReboot);
                }
            }
        }

        [Fact]
        public void TableAdapter_WritesChangesAdditionsAndDeletions() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(202610, 1, 100, 10);
                db.AddMonth(202611, 3, 200, 20);
                Robo_DB1DataSet ds = new Robo_DB1DataSet();
                Cost_WebTableAdapter web = new Cost_WebTableAdapter();
                // Each AddMonth call here adds two rows per table, so two months give 4.
                Assert.Equal(4, web.Fill(ds.Cost_Web));

                ds.Cost_Web.Select("ID = 1")[0]["売上額"] = 5555;
                ds.Cost_Web.Select("ID = 4")[0].Delete();
                DataRow r = ds.Cost_Web.NewRow();
                r["ID"] = 5;
                r["月"] = "2026年12月";
                r["int_yymm"] = 202612;
                // Every column from 2 to 21 gets its own index as its value, so Access, at
                // position 21, must read back 21.
                for (int k = 2; k <= 21; k++) r[k] = k;
                r["分類"] = "1";
                ds.Cost_Web.Rows.Add(r);
                web.Update(ds.Cost_Web);

                web.Fill(ds.Cost_Web);
                // Four rows, minus one deleted, plus one added, is still 4.
                Assert.Equal(4, ds.Cost_Web.Rows.Count);
                Assert.Equal(5555, ds.Cost_Web.Select("ID = 1")[0]["売上額"]);
                Assert.Empty(ds.Cost_Web.Select("ID = 4"));
                Assert.Equal("2026年12月", ds.Cost_Web.Select("ID = 5")[0]["月"]);
                Assert.Equal(21, ds.Cost_Web.Select("ID = 5")[0]["Access"]);
                // Updating Cost_Web leaves Cost_Hand's four rows alone.
                Assert.Equal(4L, db.Int("SELECT COUNT(*) FROM Cost_Hand"));
            }
        }
    }
}
