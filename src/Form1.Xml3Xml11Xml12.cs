/*
 * Handles form resizing, packing the cached XML11 entries into the patient model, and turning form
 * data into XML3 and XML12 text through XmlHelper for display. It also releases designer
 * components when the form is disposed.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Data.SqlClient;
using ExcelDataReader;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        private void Form1_Resize(object sender, EventArgs e)
        {
            CenterControls();
        }

        private void LayDuLieuXML11TuGiaoDien(KskPatientModel m)
        {
            // A new list is built so that later changes to the cache do not add or remove entries
            // in the model's list.
            m.DanhSachXml11 = new List<KskPatientModel.Xml11ItemModel>(_listCacheXml11Current);
        }

        private void TaoXML3()
        {
            KskPatientModel m = LayDuLieuTuGiaoDien();
            richTextBox_XML3.Text = XmlHelper.TaoXML3(m);
            // The caret is moved to the start of the newly generated text.
            richTextBox_XML3.SelectionStart = 0;
        }

        private void TaoXML12()
        {
            KskPatientModel m = LayDuLieuTuGiaoDien();
            richTextBox_XML12.Text = XmlHelper.TaoXML12(m);
            richTextBox_XML12.SelectionStart = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and only when the
            // container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
