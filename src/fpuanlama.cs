/*
 * Dialog for adding and deleting score records, each of which links a person, a score category and
 * a quantity. It fills the two combo boxes with people and categories, then lists each score
 * record whose person and category are both found. Adding turns the combo selections and the
 * parsed quantity into a new row and writes it with the insert command. Deleting maps the selected
 * list index back to its table row and writes it with the delete command. Each write is followed
 * by a full reload from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace puanlama {
    public partial class fpuanlama : Form {
        private MySqlDataAdapter da_katsayilar;
        private MySqlDataAdapter da_kisiler;
        private MySqlDataAdapter da_puanlar;
        private DataTable dt_katsayilar;
        private DataTable dt_kisiler;
        private DataTable dt_puanlar;
        private List<int> puansatirlari = new List<int>(); // listelenen her kaydın dt_puanlar satırı

        public fpuanlama(MySqlDataAdapter _da_katsayilar, MySqlDataAdapter _da_kisiler, MySqlDataAdapter _da_puanlar) {
            InitializeComponent();
            da_katsayilar = _da_katsayilar;
            da_kisiler = _da_kisiler;
            da_puanlar = _da_puanlar;
            listedoldur();
         }

        /// <summary>
        /// Combo item i comes from dt_kisiler row i, and bekle_Click relies on this to turn the
        /// selected index back into a person id.
        /// </summary>
        private void isimdoldur() {
            cisim.Items.Clear();
            try {
                dt_kisiler = new DataTable();
                da_kisiler.Fill(dt_kisiler);
                int eleman = dt_kisiler.Rows.Count;
                for (int i = 0; i < eleman; i++) {
                    cisim.Items.Add(dt_kisiler.Rows[i]["isimler"]);
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            cisim.Text = "Seçiniz";
        }
        private void puanturudoldur() {
            cpuanturu.Items.Clear();
            try {
                dt_katsayilar = new DataTable();
                da_katsayilar.Fill(dt_katsayilar);
                int eleman = dt_katsayilar.Rows.Count;
                for (int i = 0; i < eleman; i++) {
                    cpuanturu.Items.Add(dt_katsayilar.Rows[i]["adi"]);
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            cpuanturu.Text = "Seçiniz";
        }
        /// <summary>
        /// Names and categories must load first, because each score row is looked up in dt_kisiler
        /// and dt_katsayilar. Rows whose person or category is not found are not listed, so
        /// puansatirlari keeps the dt_puanlar row of each listed entry.
        /// </summary>
        private void listedoldur() {
            isimdoldur();
            puanturudoldur();
            lisim.Items.Clear();
            lpuanturu.Items.Clear();
            ladet.Items.Clear();
            // Cleared together with the list boxes so that list indexes and puansatirlari stay
            // aligned; if row 1 of three is skipped, list entries 0 and 1 map to rows 0 and 2.
            puansatirlari.Clear();
            try {
                dt_puanlar = new DataTable();
                da_puanlar.Fill(dt_puanlar);
                int eleman = dt_puanlar.Rows.Count;
                for (int i=0;i<eleman;i++) {
                    DataRow rowkisi = tablodangetir(dt_kisiler, (int)dt_puanlar.Rows[i]["kisiid"]);
                    DataRow rowkatsayi = tablodangetir(dt_katsayilar, (int)dt_puanlar.Rows[i]["puanturu"]);
                    if (rowkisi!=null && rowkatsayi!=null) {
                        lisim.Items.Add(rowkisi["isimler"]);
                        lpuanturu.Items.Add(rowkatsayi["adi"]);
                        ladet.Items.Add(dt_puanlar.Rows[i]["miktar"]);
                        puansatirlari.Add(i);
                    }
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Returns the first row whose id matches, or null if none does; listedoldur uses the null
        /// to skip records it cannot resolve.
        /// </summary>
        private DataRow tablodangetir(DataTable dt, int id) {
            DataRow[] satirlar = dt.Select("id=" + id);
            if (satirlar.Length > 0)
                return satirlar[0];
            else
                return null;

        }
        private void bekle_Click(object sender, EventArgs e) {
            int kisix = cisim.SelectedIndex;
            int katsayix = cpuanturu.SelectedIndex;
            int adet;
            // Nothing happens unless the quantity parses as an integer and both a person and a
            // category are selected.
            if((int.TryParse(tadet.Text,out adet)) && (kisix>-1) && (katsayix>-1)) {
                try {
                    DataRow row = dt_puanlar.NewRow();
                    row["kisiid"] = dt_kisiler.Rows[kisix]["id"];
                    row["puanturu"] = dt_katsayilar.Rows[katsayix]["id"];
                    row["miktar"] = adet;
                    // The new row has no id. Update sends it with the insert command, and the
                    // reload that follows brings back the id the database stored, which deletion
                    // needs.
                    dt_puanlar.Rows.Add(row);
                    da_puanlar.Update(dt_puanlar);                    
                } catch (Exception ex) { MessageBox.Show(ex.Message); }
                // The field is cleared and the list is reloaded even if the insert failed.
                tadet.Clear();
                listedoldur();
            } 
        }

        private void bsil_Click(object sender, EventArgs e) {
            int x = lisim.SelectedIndex;
            if (x>-1) {
                try {
                    // Only the name list's selection counts; Delete marks the row, and Update
                    // sends the delete command with that row's id.
                    dt_puanlar.Rows[puansatirlari[x]].Delete();
                    da_puanlar.Update(dt_puanlar);
                } catch (Exception ex) { MessageBox.Show(ex.Message); }
                listedoldur();
            }
        }

        private void bkapat_Click(object sender, EventArgs e) {
            // Closing returns control to the caller's ShowDialog, after which the caller disposes
            // this form and rebuilds its own lists.
            this.Close();
        }
    }
}
