/*
 * xUnit tests that drive the WinForms windows Form1 and fpuanlama against a live MySQL database
 * and check what their list boxes show and what lands in the tables. Each test first calls hazirla
 * to reset the tables to fixed ids, adds rows through calistir, opens Form1 and reads or clicks
 * controls by name. The modal dialog is handled by a WinForms timer whose tick runs inside the
 * dialog's own message loop. All tests share one database, so they cannot run in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace puanlama.Tests {
    // Formlar gerçek veritabanıyla, kullanıcının yaptığı gibi sürülür.
    public class PuanlamaTestleri {
        /// <summary>
        /// Every helper opens its own short-lived connection with this string.
        /// </summary>
        const string baglanti = "server=localhost;user id=root;password=<PASSWORD>;database=hafta8_16_2";

        static void calistir(string sql, params object[] degerler) {
            using (MySqlConnection conn = new MySqlConnection(baglanti)) {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < degerler.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The cast to long fits count(*), which MySQL returns as BIGINT; other scalar types would
        /// fail the cast.
        /// </summary>
        static long say(string sql) {
            using (MySqlConnection conn = new MySqlConnection(baglanti)) {
                conn.Open();
                return (long)new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        // Kişiler: 1 Zeynep, 2 Ali, 3 Mehmet; puan türleri: 1 Ödev (5), 2 Proje (10).
        static void hazirla() {
            // Clears all three tables so the fixed ids inserted below never collide with earlier
            // runs.
            calistir("delete from puanlar; delete from kisiler; delete from katsayilar;");
            calistir("insert into kisiler(id,isimler) values(1,@p0),(2,@p1),(3,@p2);", "Zeynep", "Ali", "Mehmet");
            calistir("insert into katsayilar(id,adi,puan) values(1,@p0,5),(2,@p1,10);", "Ödev", "Proje");
        }
        static void puanekle(int id, int kisiid, int puanturu, int miktar) {
            calistir("insert into puanlar(id,kisiid,puanturu,miktar) values(@p0,@p1,@p2,@p3);", id, kisiid, puanturu, miktar);
        }

        /// <summary>
        /// Items are compared by their ToString text. Controls[ad] searches only the form's direct
        /// children, so nested controls would not be found.
        /// </summary>
        static string[] liste(Form f, string ad) {
            return ((ListBox)f.Controls[ad]).Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }
        static void tikla(Form f, string ad) {
            ((Button)f.Controls[ad]).PerformClick();
        }

        static Form1 anapencere() {
            Form1 f = new Form1();
            // Show raises the Load event before any list is read.
            f.Show();
            return f;
        }

        // Puanlama düğmesiyle açılan modal diyalogda islem'i yapar, sonra Kapat'a basar.
        static void diyalogda(Form1 f, Action<Form> islem) {
            Exception hata = null;
            // A WinForms timer ticks on the UI thread, so it still fires while the modal loop
            // started by the click below is blocking.
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += (s, e) => {
                t.Stop();
                // Single throws unless exactly one fpuanlama is open.
                Form d = Application.OpenForms.OfType<fpuanlama>().Single();
                // The exception is kept rather than thrown so the dialog still gets closed.
                // Otherwise PerformClick would never return.
                try { islem(d); } catch (Exception ex) { hata = ex; }
                tikla(d, "bkapat");
            };
            t.Start();
            tikla(f, "bpuanlama");
            // Rethrown only after the modal dialog has closed and the click has returned.
            if (hata != null) throw hata;
        }
        // islem sırasında açılan ileti kutusunu kapatır; kutu açıldıysa true döner.
        static bool iletiacilir(Action islem) {
            bool acildi = false;
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += (s, e) => {
                // Treats any form other than the two app windows as the message box. The timer
                // keeps ticking until islem returns.
                Form k = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !(x is Form1) && !(x is fpuanlama));
                if (k != null) { acildi = true; k.Close(); }
            };
            t.Start();
            islem();
            t.Stop();
            return acildi;
        }
        /// <summary>
        /// Choices are by position: cisim 0 is Ali and 2 is Zeynep; cpuanturu 0 is Ödev and 1 is
        /// Proje. The amount is passed as text so bad input can be tested.
        /// </summary>
        static void ekle(Form d, int kisi, int puanturu, string adet) {
            ((ComboBox)d.Controls["cisim"]).SelectedIndex = kisi;
            ((ComboBox)d.Controls["cpuanturu"]).SelectedIndex = puanturu;
            d.Controls["tadet"].Text = adet;
            tikla(d, "bekle");
        }

        [Fact]
        public void AnaPencereToplamlariListeler() {
            hazirla();
            calistir("insert into kisiler(id,isimler) values(4,@p0),(5,@p1);", "Can", "Deniz");  // Deniz'in puanı yok
            puanekle(1, 2, 1, 3);   // Ali: 3 x 5
            puanekle(2, 2, 2, 2);   // Ali: 2 x 10
            puanekle(3, 1, 2, 4);   // Zeynep: 4 x 10
            puanekle(4, 1, 99, 7);  // bilinmeyen puan türü
            puanekle(5, 3, 1, 7);   // Mehmet: 7 x 5
            puanekle(6, 4, 1, 1);   // Can: 1 x 5
            using (Form1 f = anapencere()) {
                // Ali 3×5+2×10=35, Mehmet 7×5=35, Zeynep 4×10=40 (the type-99 row adds nothing),
                // Can 1×5=5. Deniz has no rows and is not listed.
                Assert.Equal(new[] { "Ali", "Can", "Mehmet", "Zeynep" }, liste(f, "lisim"));
                Assert.Equal(new[] { "35", "5", "35", "40" }, liste(f, "lpuan"));
                // Rank by descending total: Zeynep 1, Ali and Mehmet tie at 2, and Can is 4
                // because 3 is skipped.
                Assert.Equal(new[] { "2", "4", "2", "1" }, liste(f, "lderece"));
            }
        }

        [Fact]
        public void DiyalogListelerVeKapatincaAnaPencereYenilenir() {
            hazirla();
            puanekle(1, 1, 2, 4);
            using (Form1 f = anapencere()) {
                diyalogda(f, d => {
                    Assert.Equal(new[] { "Zeynep" }, liste(d, "lisim"));
                    Assert.Equal(new[] { "Proje" }, liste(d, "lpuanturu"));
                    Assert.Equal(new[] { "4" }, liste(d, "ladet"));
                    Assert.Equal(3, ((ComboBox)d.Controls["cisim"]).Items.Count);
                    Assert.Equal(new object[] { "Ödev", "Proje" }, ((ComboBox)d.Controls["cpuanturu"]).Items.Cast<object>());
                    ekle(d, 0, 0, "2");  // Ali, Ödev
                });
                // The dialog's new Ali row (2×5=10) appears once the dialog closes, which shows
                // the main window reloads.
                Assert.Equal(new[] { "Ali", "Zeynep" }, liste(f, "lisim"));
                Assert.Equal(new[] { "10", "40" }, liste(f, "lpuan"));
            }
        }

        [Fact]
        public void EkleYalnizGecerliGirdiyiEkler() {
            hazirla();
            using (Form1 f = anapencere()) {
                diyalogda(f, d => {
                    // "2,5" is not an integer, so nothing is inserted.
                    ekle(d, 2, 1, "2,5");  // tam sayı değil
                    ((ComboBox)d.Controls["cisim"]).SelectedIndex = -1;
                    d.Controls["tadet"].Text = "3";
                    tikla(d, "bekle");     // kişi seçilmedi
                    // Neither invalid attempt reached the table.
                    Assert.Equal(0, say("select count(*) from puanlar"));
                    // veritabanı kaydı reddederse ileti kutusu açılır
                    calistir("alter table puanlar add constraint eksiyok check (miktar >= 0);");
                    bool acildi = iletiacilir(() => ekle(d, 2, 1, "-1"));
                    // Dropped before the assertion so the table is left unchanged for later tests.
                    calistir("alter table puanlar drop constraint eksiyok;");
                    Assert.True(acildi);
                    ekle(d, 2, 1, "3");    // Zeynep, Proje, 3
                    Assert.Equal(new[] { "Zeynep" }, liste(d, "lisim"));
                    Assert.Equal(new[] { "Proje" }, liste(d, "lpuanturu"));
                    Assert.Equal(new[] { "3" }, liste(d, "ladet"));
                });
            }
            // Checked directly in the database after the dialog is closed.
            Assert.Equal(1, say("select count(*) from puanlar where kisiid=1 and puanturu=2 and miktar=3"));
            Assert.Equal(1, say("select count(*) from puanlar"));
        }

        [Fact]
        public void SilSeciliKaydiSiler() {
            hazirla();
            puanekle(1, 1, 1, 3);  // Zeynep
            // This row has no matching person, so it stays out of the list but still counts in the
            // table.
            puanekle(2, 99, 1, 8); // kişisi yok: listelenmez
            puanekle(3, 2, 1, 1);  // Ali
            using (Form1 f = anapencere()) {
                diyalogda(f, d => {
                    ((ListBox)d.Controls["lisim"]).SelectedIndex = 1;
                    tikla(d, "bsil");
                    // Index 1 was Ali's row, so only Zeynep remains.
                    Assert.Equal(new[] { "Zeynep" }, liste(d, "lisim"));
                });
            }
            Assert.Equal(0, say("select count(*) from puanlar where id=3"));
            // Rows 1 and 2 remain, including the unlisted one.
            Assert.Equal(2, say("select count(*) from puanlar"));
        }
    }
}
