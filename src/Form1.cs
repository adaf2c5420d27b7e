/*
 * Lists each person whose weighted score is positive, with their total and placing, and opens a
 * dialog for editing score records. The constructor builds three adapters over one shared
 * connection. listedoldur loads a fresh table from each adapter and then computes the totals and
 * placings in memory. The same adapters are passed to the dialog, and the lists are rebuilt from
 * the database after it closes.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace puanlama {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();

            //MySql hazırlık işlemleri
            MySqlConnectionStringBuilder strb = new MySqlConnectionStringBuilder();
            strb.Server = "localhost";
            strb.UserID = "root";
            strb.Password = "<PASSWORD>";
            strb.Database = "hafta8_16_2";
            MySqlConnection conn = new MySqlConnection(strb.ToString());

            // Loading needs only a select command; Fill opens and closes the shared connection
            // itself when it is closed.
            MySqlCommand cmd_getirkatsayilar = new MySqlCommand("select id,adi,puan from katsayilar;", conn);
            da_katsayilar = new MySqlDataAdapter();
            da_katsayilar.SelectCommand = cmd_getirkatsayilar;

            MySqlCommand cmd_getirkisiler = new MySqlCommand("select id,isimler from kisiler order by isimler;",conn);
            da_kisiler = new MySqlDataAdapter();
            da_kisiler.SelectCommand = cmd_getirkisiler;

            MySqlCommand cmd_getirpuanlar = new MySqlCommand("select id,kisiid,puanturu, miktar from puanlar;", conn);
            // da_puanlar can write back only inserts and deletes, because it has no update
            // command; the parameters are bound to source columns, so Update reads kisiid,
            // puanturu and miktar from each added row.
            MySqlCommand cmd_eklepuanlar= new MySqlCommand("insert into puanlar(kisiid,puanturu,miktar) values(@kisiid,@puanturu,@miktar);", conn);
            cmd_eklepuanlar.Parameters.Add("@kisiid", MySqlDbType.Int32, 11, "kisiid");
            cmd_eklepuanlar.Parameters.Add("@puanturu", MySqlDbType.Int32, 11, "puanturu");
            cmd_eklepuanlar.Parameters.Add("@miktar", MySqlDbType.Int32, 11, "miktar");
            MySqlCommand cmd_silpuanlar = new MySqlCommand("delete from puanlar where id=@id;", conn);
            cmd_silpuanlar.Parameters.Add("@id", MySqlDbType.Int32, 11, "id");
            da_puanlar = new MySqlDataAdapter();
            da_puanlar.SelectCommand = cmd_getirpuanlar;
            da_puanlar.DeleteCommand = cmd_silpuanlar;
            da_puanlar.InsertCommand = cmd_eklepuanlar;

            listedoldur();
        }

        private void bpuanlama_Click(object sender, EventArgs e) {
            // The dialog may insert or delete score rows through these same adapters, so the
            // totals are reloaded once it closes.
            fpuanlama pnl = new fpuanlama(da_katsayilar, da_kisiler, da_puanlar);
            pnl.ShowDialog();
            pnl.Dispose();
            listedoldur();
        }
        private void kisilerigetir() {
            try {
                dt_kisiler = new DataTable();
                da_kisiler.Fill(dt_kisiler);
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void katsayilarigetir() {
            try {
                dt_katsayilar = new DataTable();
                da_katsayilar.Fill(dt_katsayilar);
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void puanlarigetir() {
            try {
                dt_puanlar = new DataTable();
                da_puanlar.Fill(dt_puanlar);
            } catch (Exception ex) { MessageBox.Show(ex.Message); }

        }


        private void listedoldur() {
            kisilerigetir();
            katsayilarigetir();
            puanlarigetir();
            lisim.Items.Clear();
            lpuan.Items.Clear();
            lderece.Items.Clear();
            // The three list boxes are filled in step, so one index refers to the same person in
            // each; people whose total is zero or less are left out.
            int eleman = dt_kisiler.Rows.Count;
            for (int i = 0; i < eleman; i++) {
                int id = (int)dt_kisiler.Rows[i]["id"];
                int puan = puantoplamihesapla(id);
                if (puan>0) {                    
                    lisim.Items.Add(dt_kisiler.Rows[i]["isimler"]);
                    lpuan.Items.Add(puan);
                    lderece.Items.Add(derecehesapla(puan));
                }
            }
        }
        private int puantoplamihesapla(int kisiid) {
            int toplampuan = 0;
            // The total is the sum of quantity times coefficient over this person's rows; rows
            // (miktar 3, coefficient 10) and (miktar 2, coefficient 5) give 30 + 10 = 40.
            DataRow[] satirlar = dt_puanlar.Select("kisiid=" + kisiid);
            for (int i=0; i < satirlar.Length;i++) {
                int miktar = (int)satirlar[i]["miktar"];
                int puanturu = (int)satirlar[i]["puanturu"];
                int katsayi = katsayibul(puanturu);
                toplampuan += miktar * katsayi;
            }
            return toplampuan;
        }
        private int katsayibul(int katsayi_id) {
            // A category id with no matching row gives coefficient 0, so its score rows add
            // nothing.
            DataRow[] satirlar = dt_katsayilar.Select("id=" + katsayi_id);
            if (satirlar.Length > 0)
                return (int)satirlar[0]["puan"];
            else
                return 0;
        }
        /// <summary>
        /// The placing is 1 + the number of people with a higher total, so equal totals share it.
        /// </summary>
        private string derecehesapla(int toplampuan) {
            int derece = 1;
            for (int i = 0; i < dt_kisiler.Rows.Count; i++) {
                // Every person's total is recomputed for each listed person; with totals 40, 40
                // and 25, both 40s get placing 1 and 25 gets placing 3.
                if (puantoplamihesapla((int)dt_kisiler.Rows[i]["id"]) > toplampuan)
                    derece++;
            }
            return derece.ToString();
        }
    }
}
