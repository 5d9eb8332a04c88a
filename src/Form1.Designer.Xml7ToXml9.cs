/*
 * Lays out exam-result labels and text boxes, nests them in group boxes, and builds a tab whose
 * table puts a fixed 100-pixel XML8 row above a scrollable XML9 history panel.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        #region Khai báo Component

        /// <summary>
        /// Every control field must already hold an instance, since the first property assignment
        /// on a null field throws.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // lblKET_QUA_KHAM_DA_LIEU
            lblKET_QUA_KHAM_DA_LIEU.Size = new System.Drawing.Size(80, 15); lblKET_QUA_KHAM_DA_LIEU.TabIndex = 50; lblKET_QUA_KHAM_DA_LIEU.Text = "Khám Da liễu:";
            lblKET_QUA_KHAM_SAN_PHU_KHOA.AutoSize = true; lblKET_QUA_KHAM_SAN_PHU_KHOA.Location = new System.Drawing.Point(745, 84); lblKET_QUA_KHAM_SAN_PHU_KHOA.Name = "lblKET_QUA_KHAM_SAN_PHU_KHOA"; lblKET_QUA_KHAM_SAN_PHU_KHOA.Size = new System.Drawing.Size(116, 15); lblKET_QUA_KHAM_SAN_PHU_KHOA.TabIndex = 54; lblKET_QUA_KHAM_SAN_PHU_KHOA.Text = "Khám Sản Phụ khoa:";
            txtKET_QUA_KHAM_SAN_PHU_KHOA.Location = new System.Drawing.Point(865, 81); txtKET_QUA_KHAM_SAN_PHU_KHOA.Name = "txtKET_QUA_KHAM_SAN_PHU_KHOA"; txtKET_QUA_KHAM_SAN_PHU_KHOA.Size = new System.Drawing.Size(133, 23); txtKET_QUA_KHAM_SAN_PHU_KHOA.TabIndex = 55;
            lblKHAM_DA_LIEU_PL.AutoSize = true; lblKHAM_DA_LIEU_PL.Location = new System.Drawing.Point(604, 84); lblKHAM_DA_LIEU_PL.Name = "lblKHAM_DA_LIEU_PL"; lblKHAM_DA_LIEU_PL.Size = new System.Drawing.Size(62, 15); lblKHAM_DA_LIEU_PL.TabIndex = 52; lblKHAM_DA_LIEU_PL.Text = "PL Da liễu:";
            lblKHAM_SAN_PHU_KHOA_PL.AutoSize = true; lblKHAM_SAN_PHU_KHOA_PL.Location = new System.Drawing.Point(1022, 84); lblKHAM_SAN_PHU_KHOA_PL.Name = "lblKHAM_SAN_PHU_KHOA_PL"; lblKHAM_SAN_PHU_KHOA_PL.Size = new System.Drawing.Size(62, 15); lblKHAM_SAN_PHU_KHOA_PL.TabIndex = 56; lblKHAM_SAN_PHU_KHOA_PL.Text = "PL Sản PK:";
            txtKHAM_DA_LIEU_PL.Location = new System.Drawing.Point(668, 80); txtKHAM_DA_LIEU_PL.Name = "txtKHAM_DA_LIEU_PL"; txtKHAM_DA_LIEU_PL.Size = new System.Drawing.Size(60, 23); txtKHAM_DA_LIEU_PL.TabIndex = 53;
            txtKHAM_SAN_PHU_KHOA_PL.Location = new System.Drawing.Point(1088, 80); txtKHAM_SAN_PHU_KHOA_PL.Name = "txtKHAM_SAN_PHU_KHOA_PL"; txtKHAM_SAN_PHU_KHOA_PL.Size = new System.Drawing.Size(60, 23); txtKHAM_SAN_PHU_KHOA_PL.TabIndex = 57;
            txtKET_QUA_KHAM_DA_LIEU.Location = new System.Drawing.Point(473, 80); txtKET_QUA_KHAM_DA_LIEU.Name = "txtKET_QUA_KHAM_DA_LIEU"; txtKET_QUA_KHAM_DA_LIEU.Size = new System.Drawing.Size(118, 23); txtKET_QUA_KHAM_DA_LIEU.TabIndex = 51;
            lblKHAM_NGOAI_KHOA_PL.AutoSize = true; lblKHAM_NGOAI_KHOA_PL.Location = new System.Drawing.Point(256, 83); lblKHAM_NGOAI_KHOA_PL.Name = "lblKHAM_NGOAI_KHOA_PL"; lblKHAM_NGOAI_KHOA_PL.Size = new System.Drawing.Size(58, 15); lblKHAM_NGOAI_KHOA_PL.TabIndex = 48; lblKHAM_NGOAI_KHOA_PL.Text = "PL Ngoại:";
            txtKHAM_NGOAI_KHOA_PL.Location = new System.Drawing.Point(317, 80); txtKHAM_NGOAI_KHOA_PL.Name = "txtKHAM_NGOAI_KHOA_PL"; txtKHAM_NGOAI_KHOA_PL.Size = new System.Drawing.Size(60, 23); txtKHAM_NGOAI_KHOA_PL.TabIndex = 49;
            label94.AutoSize = true; label94.Location = new System.Drawing.Point(6, 116); label94.Name = "label94"; label94.Size = new System.Drawing.Size(122, 15); label94.TabIndex = 46; label94.Text = "Phân loại  khám TMH";
            txtKHAM_TAI_MUI_HONG_PL.Location = new System.Drawing.Point(132, 113); txtKHAM_TAI_MUI_HONG_PL.Name = "txtKHAM_TAI_MUI_HONG_PL"; txtKHAM_TAI_MUI_HONG_PL.Size = new System.Drawing.Size(111, 23); txtKHAM_TAI_MUI_HONG_PL.TabIndex = 47;
            label93.AutoSize = true; label93.Location = new System.Drawing.Point(354, 118); label93.Name = "label93"; label93.Size = new System.Drawing.Size(122, 15); label93.TabIndex = 46; label93.Text = "Phân loại  khám RHM";
            txtKHAM_RANG_HAM_MAT_PL.Location = new System.Drawing.Point(480, 115); txtKHAM_RANG_HAM_MAT_PL.Name = "txtKHAM_RANG_HAM_MAT_PL"; txtKHAM_RANG_HAM_MAT_PL.Size = new System.Drawing.Size(111, 23); txtKHAM_RANG_HAM_MAT_PL.TabIndex = 47;
            lblKET_QUA_KHAM_NGOAI_KHOA.AutoSize = true; lblKET_QUA_KHAM_NGOAI_KHOA.Location = new System.Drawing.Point(8, 83); lblKET_QUA_KHAM_NGOAI_KHOA.Name = "lblKET_QUA_KHAM_NGOAI_KHOA"; lblKET_QUA_KHAM_NGOAI_KHOA.Size = new System.Drawing.Size(105, 15); lblKET_QUA_KHAM_NGOAI_KHOA.TabIndex = 46; lblKET_QUA_KHAM_NGOAI_KHOA.Text = "Khám Ngoại khoa:";
            txtKET_QUA_KHAM_NGOAI_KHOA.Location = new System.Drawing.Point(119, 80); txtKET_QUA_KHAM_NGOAI_KHOA.Name = "txtKET_QUA_KHAM_NGOAI_KHOA"; txtKET_QUA_KHAM_NGOAI_KHOA.Size = new System.Drawing.Size(111, 23); txtKET_QUA_KHAM_NGOAI_KHOA.TabIndex = 47;
            label52.AutoSize = true; label52.Location = new System.Drawing.Point(1230, 52); label52.Name = "label52"; label52.Size = new System.Drawing.Size(76, 15); label52.TabIndex = 40; label52.Text = "Phân loại  TT";
            txtNOI_KHOA_THAN_TN_SD_PL.Location = new System.Drawing.Point(1309, 21); txtNOI_KHOA_THAN_TN_SD_PL.Name = "txtNOI_KHOA_THAN_TN_SD_PL"; txtNOI_KHOA_THAN_TN_SD_PL.Size = new System.Drawing.Size(75, 23); txtNOI_KHOA_THAN_TN_SD_PL.TabIndex = 41;
            lblNOI_KHOA_TIEU_HOA_PL.AutoSize = true; lblNOI_KHOA_TIEU_HOA_PL.Location = new System.Drawing.Point(1223, 26); lblNOI_KHOA_TIEU_HOA_PL.Name = "lblNOI_KHOA_TIEU_HOA_PL"; lblNOI_KHOA_TIEU_HOA_PL.Size = new System.Drawing.Size(85, 15); lblNOI_KHOA_TIEU_HOA_PL.TabIndex = 40; lblNOI_KHOA_TIEU_HOA_PL.Text = "Phân loại  TTN";
            txtNOI_KHOA_TIEU_HOA.Location = new System.Drawing.Point(761, 18); txtNOI_KHOA_TIEU_HOA.Name = "txtNOI_KHOA_TIEU_HOA"; txtNOI_KHOA_TIEU_HOA.Size = new System.Drawing.Size(74, 23); txtNOI_KHOA_TIEU_HOA.TabIndex = 39;
            lblNOI_KHOA_THAN_KINH.AutoSize = true; lblNOI_KHOA_THAN_KINH.Location = new System.Drawing.Point(686, 54); lblNOI_KHOA_THAN_KINH.Name = "lblNOI_KHOA_THAN_KINH"; lblNOI_KHOA_THAN_KINH.Size = new System.Drawing.Size(93, 15); lblNOI_KHOA_THAN_KINH.TabIndex = 42; lblNOI_KHOA_THAN_KINH.Text = "Nội - Thần kinh:";
            txtNOI_KHOA_THAN_KINH_PL.Location = new System.Drawing.Point(980, 49); txtNOI_KHOA_THAN_KINH_PL.Name = "txtNOI_KHOA_THAN_KINH_PL"; txtNOI_KHOA_THAN_KINH_PL.Size = new System.Drawing.Size(60, 23); txtNOI_KHOA_THAN_KINH_PL.TabIndex = 45;
            lblNOI_KHOA_THAN_KINH_PL.AutoSize = true; lblNOI_KHOA_THAN_KINH_PL.Location = new System.Drawing.Point(898, 54); lblNOI_KHOA_THAN_KINH_PL.Name = "lblNOI_KHOA_THAN_KINH_PL"; lblNOI_KHOA_THAN_KINH_PL.Size = new System.Drawing.Size(79, 15); lblNOI_KHOA_THAN_KINH_PL.TabIndex = 44; lblNOI_KHOA_THAN_KINH_PL.Text = "PL Thần kinh:";
            txtNOI_KHOA_THAN_KINH.Location = new System.Drawing.Point(778, 49); txtNOI_KHOA_THAN_KINH.Name = "txtNOI_KHOA_THAN_KINH"; txtNOI_KHOA_THAN_KINH.Size = new System.Drawing.Size(95, 23); txtNOI_KHOA_THAN_KINH.TabIndex = 43;
            groupBox3.Controls.Add(groupBox4);
            groupBox3.Controls.Add(label47);
            groupBox3.Controls.Add(label41);
            groupBox3.Controls.Add(txtHAM_DUOI);
            groupBox3.Controls.Add(txtCO_KINH_MAT_TRAI);
            groupBox3.Controls.Add(label45);
            groupBox3.Controls.Add(label44);
            groupBox3.Controls.Add(txtTAI_PHAI_NOI_THAM);
            groupBox3.Controls.Add(lblKHONG_KINH_MAT_PHAI);
            groupBox3.Controls.Add(txtTAI_TRAI_NOI_THAM);
            groupBox3.Controls.Add(label46);
            groupBox3.Controls.Add(label40);
            groupBox3.Controls.Add(label43);
            groupBox3.Controls.Add(txtKHONG_KINH_MAT_TRAI);
            groupBox3.Controls.Add(label42);
            groupBox3.Controls.Add(txtTAI_PHAI_NOI_THUONG);
            groupBox3.Controls.Add(txtHAM_TREN);
            groupBox3.Controls.Add(txtCO_KINH_MAT_PHAI);
            groupBox3.Controls.Add(txtTAI_TRAI_NOI_THUONG);
            groupBox3.Controls.Add(lblBENH_RANG_HAM_MAT);
            groupBox3.Controls.Add(txtBENH_KHAC_RANG_HAM_MAT);
            groupBox3.Controls.Add(lblBENH_TAI_MUI_HONG);
            groupBox3.Controls.Add(txtBENH_KHAC_TAI_MUI_HONG);
            groupBox3.Controls.Add(lblKHONG_KINH_MAT_TRAI);
            groupBox3.Controls.Add(txtKHAM_MAT_PL);
            groupBox3.Controls.Add(txtKHONG_KINH_MAT_PHAI);
            groupBox3.Controls.Add(lblBENH_KHAC_MAT);
            groupBox3.Controls.Add(label55);
            groupBox3.Controls.Add(txtBENH_KHAC_MAT);
            groupBox3.Location = new System.Drawing.Point(8, 332); groupBox3.Name = "groupBox3"; groupBox3.Size = new System.Drawing.Size(1404, 219); groupBox3.TabIndex = 61; groupBox3.TabStop = false; groupBox3.Text = "Trên 6 tuổi";
            // groupBox4 (Subgroup for 6-18 tuổi)
            groupBox4.Controls.Add(label28);
            groupBox4.Controls.Add(label79);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_HO_HAP);
            groupBox4.Controls.Add(txtNHI_KHOA_HO_HAP);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_LAM_SANG_KHAC);
            groupBox4.Controls.Add(txtNHI_KHOA_LAM_SANG_KHAC);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_TAM_THAN);
            groupBox4.Controls.Add(txtNHI_KHOA_TAM_THAN);
            groupBox4.Controls.Add(label92);
            groupBox4.Controls.Add(label82);
            groupBox4.Controls.Add(label91);
            groupBox4.Controls.Add(label81);
            groupBox4.Controls.Add(label90);
            groupBox4.Controls.Add(label80);
            groupBox4.Controls.Add(label89);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_THAN_KINH);
            groupBox4.Controls.Add(label85);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_THAN_TN_SD);
            groupBox4.Controls.Add(txtNHI_KHOA_THAN_KINH);
            groupBox4.Controls.Add(txtNHI_KHOA_THAN_TN_SD);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_TIEU_HOA);
            groupBox4.Controls.Add(txtCKDT_NHI_KHOA_TUAN_HOAN);
            groupBox4.Controls.Add(txtNHI_KHOA_TIEU_HOA);
            groupBox4.Controls.Add(label88);
            groupBox4.Controls.Add(txtNHI_KHOA_TUAN_HOAN);
            groupBox4.Controls.Add(label87);
            groupBox4.Controls.Add(label84);
            groupBox4.Controls.Add(label83);
            groupBox4.Location = new System.Drawing.Point(7, 30); groupBox4.Name = "groupBox4"; groupBox4.Size = new System.Drawing.Size(1391, 99); groupBox4.TabIndex = 42; groupBox4.TabStop = false; groupBox4.Text = "Từ 6 dến 18 tuổi";
            label28.AutoSize = true; label28.Location = new System.Drawing.Point(5, 56); label28.Name = "label28"; label28.Size = new System.Drawing.Size(96, 15); label28.TabIndex = 34; label28.Text = "CKDT Tuần hoàn";
            label79.AutoSize = true; label79.Location = new System.Drawing.Point(23, 19); label79.Name = "label79"; label79.Size = new System.Drawing.Size(64, 15); label79.TabIndex = 34; label79.Text = "Tuần hoàn";
            txtCKDT_NHI_KHOA_HO_HAP.Location = new System.Drawing.Point(354, 58); txtCKDT_NHI_KHOA_HO_HAP.Name = "txtCKDT_NHI_KHOA_HO_HAP"; txtCKDT_NHI_KHOA_HO_HAP.Size = new System.Drawing.Size(73, 23); txtCKDT_NHI_KHOA_HO_HAP.TabIndex = 9;
            txtNHI_KHOA_HO_HAP.Location = new System.Drawing.Point(353, 21); txtNHI_KHOA_HO_HAP.Name = "txtNHI_KHOA_HO_HAP"; txtNHI_KHOA_HO_HAP.Size = new System.Drawing.Size(73, 23); txtNHI_KHOA_HO_HAP.TabIndex = 9;
            txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Location = new System.Drawing.Point(1314, 65); txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Name = "txtCKDT_NHI_KHOA_LAM_SANG_KHAC"; txtCKDT_NHI_KHOA_LAM_SANG_KHAC.Size = new System.Drawing.Size(70, 23); txtCKDT_NHI_KHOA_LAM_SANG_KHAC.TabIndex = 9;
            txtNHI_KHOA_LAM_SANG_KHAC.Location = new System.Drawing.Point(1313, 28); txtNHI_KHOA_LAM_SANG_KHAC.Name = "txtNHI_KHOA_LAM_SANG_KHAC"; txtNHI_KHOA_LAM_SANG_KHAC.Size = new System.Drawing.Size(70, 23); txtNHI_KHOA_LAM_SANG_KHAC.TabIndex = 9;
            txtCKDT_NHI_KHOA_TAM_THAN.Location = new System.Drawing.Point(1141, 65); txtCKDT_NHI_KHOA_TAM_THAN.Name = "txtCKDT_NHI_KHOA_TAM_THAN"; txtCKDT_NHI_KHOA_TAM_THAN.Size = new System.Drawing.Size(70, 23); txtCKDT_NHI_KHOA_TAM_THAN.TabIndex = 9;
            txtNHI_KHOA_TAM_THAN.Location = new System.Drawing.Point(1140, 28); txtNHI_KHOA_TAM_THAN.Name = "txtNHI_KHOA_TAM_THAN"; txtNHI_KHOA_TAM_THAN.Size = new System.Drawing.Size(70, 23); txtNHI_KHOA_TAM_THAN.TabIndex = 9;
            label92.AutoSize = true; label92.Location = new System.Drawing.Point(866, 67); label92.Name = "label92"; label92.Size = new System.Drawing.Size(84, 15); label92.TabIndex = 12; label92.Text = "Vị trí mỏm tim";
            label82.AutoSize = true; label82.Location = new System.Drawing.Point(865, 30); label82.Name = "label82"; label82.Size = new System.Drawing.Size(60, 15); label82.TabIndex = 12; label82.Text = "Thân kinh";
            label91.AutoSize = true; label91.Location = new System.Drawing.Point(456, 63); label91.Name = "label91"; label91.Size = new System.Drawing.Size(82, 15); label91.TabIndex = 12; label91.Text = "CKDT tiêu hoá";
            label81.AutoSize = true; label81.Location = new System.Drawing.Point(455, 26); label81.Name = "label81"; label81.Size = new System.Drawing.Size(53, 15); label81.TabIndex = 12; label81.Text = "Tiêu hoá";
            label90.AutoSize = true; label90.Location = new System.Drawing.Point(638, 66); label90.Name = "label90"; label90.Size = new System.Drawing.Size(102, 15); label90.TabIndex = 18; label90.Text = "CKDT thận,TN, SD";
            label80.AutoSize = true; label80.Location = new System.Drawing.Point(637, 29); label80.Name = "label80"; label80.Size = new System.Drawing.Size(70, 15); label80.TabIndex = 18; label80.Text = "Thận TN,SD";
            label89.AutoSize = true; label89.Location = new System.Drawing.Point(228, 61); label89.Name = "label89"; label89.Size = new System.Drawing.Size(93, 15); label89.TabIndex = 8; label89.Text = "CKDT tuần hoàn";
            txtCKDT_NHI_KHOA_THAN_KINH.Location = new System.Drawing.Point(959, 64); txtCKDT_NHI_KHOA_THAN_KINH.Name = "txtCKDT_NHI_KHOA_THAN_KINH"; txtCKDT_NHI_KHOA_THAN_KINH.Size = new System.Drawing.Size(80, 23); txtCKDT_NHI_KHOA_THAN_KINH.TabIndex = 13;
            label85.AutoSize = true; label85.Location = new System.Drawing.Point(227, 24); label85.Name = "label85"; label85.Size = new System.Drawing.Size(95, 15); label85.TabIndex = 8; label85.Text = "Nhi khoa hô hấp";
            txtCKDT_NHI_KHOA_THAN_TN_SD.Location = new System.Drawing.Point(741, 62); txtCKDT_NHI_KHOA_THAN_TN_SD.Name = "txtCKDT_NHI_KHOA_THAN_TN_SD"; txtCKDT_NHI_KHOA_THAN_TN_SD.Size = new System.Drawing.Size(81, 23); txtCKDT_NHI_KHOA_THAN_TN_SD.TabIndex = 19;
            txtNHI_KHOA_THAN_KINH.Location = new System.Drawing.Point(958, 27); txtNHI_KHOA_THAN_KINH.Name = "txtNHI_KHOA_THAN_KINH"; txtNHI_KHOA_THAN_KINH.Size = new System.Drawing.Size(80, 23); txtNHI_KHOA_THAN_KINH.TabIndex = 13;
            txtNHI_KHOA_THAN_TN_SD.Location = new System.Drawing.Point(740, 25); txtNHI_KHOA_THAN_TN_SD.Name = "txtNHI_KHOA_THAN_TN_SD"; txtNHI_KHOA_THAN_TN_SD.Size = new System.Drawing.Size(81, 23); txtNHI_KHOA_THAN_TN_SD.TabIndex = 19;
            txtCKDT_NHI_KHOA_TIEU_HOA.Location = new System.Drawing.Point(536, 60); txtCKDT_NHI_KHOA_TIEU_HOA.Name = "txtCKDT_NHI_KHOA_TIEU_HOA"; txtCKDT_NHI_KHOA_TIEU_HOA.Size = new System.Drawing.Size(80, 23); txtCKDT_NHI_KHOA_TIEU_HOA.TabIndex = 13;
            txtCKDT_NHI_KHOA_TUAN_HOAN.Location = new System.Drawing.Point(104, 53); txtCKDT_NHI_KHOA_TUAN_HOAN.Name = "txtCKDT_NHI_KHOA_TUAN_HOAN"; txtCKDT_NHI_KHOA_TUAN_HOAN.Size = new System.Drawing.Size(85, 23); txtCKDT_NHI_KHOA_TUAN_HOAN.TabIndex = 35;
            txtNHI_KHOA_TIEU_HOA.Location = new System.Drawing.Point(535, 23); txtNHI_KHOA_TIEU_HOA.Name = "txtNHI_KHOA_TIEU_HOA"; txtNHI_KHOA_TIEU_HOA.Size = new System.Drawing.Size(80, 23); txtNHI_KHOA_TIEU_HOA.TabIndex = 13;
            label88.AutoSize = true; label88.Location = new System.Drawing.Point(1247, 68); label88.Name = "label88"; label88.Size = new System.Drawing.Size(57, 15); label88.TabIndex = 8; label88.Text = "Nghe tim";
            txtNHI_KHOA_TUAN_HOAN.Location = new System.Drawing.Point(104, 16); txtNHI_KHOA_TUAN_HOAN.Name = "txtNHI_KHOA_TUAN_HOAN"; txtNHI_KHOA_TUAN_HOAN.Size = new System.Drawing.Size(85, 23); txtNHI_KHOA_TUAN_HOAN.TabIndex = 35;
            label87.AutoSize = true; label87.Location = new System.Drawing.Point(1040, 68); label87.Name = "label87"; label87.Size = new System.Drawing.Size(82, 15); label87.TabIndex = 8; label87.Text = "Mạch ngoại vi";
            label84.AutoSize = true; label84.Location = new System.Drawing.Point(1227, 31); label84.Name = "label84"; label84.Size = new System.Drawing.Size(86, 15); label84.TabIndex = 8; label84.Text = "Lâm sàng khác";
            label83.AutoSize = true; label83.Location = new System.Drawing.Point(1039, 31); label83.Name = "label83"; label83.Size = new System.Drawing.Size(57, 15); label83.TabIndex = 8; label83.Text = "Tâm thần";
            // label47 (Khám hàm trên)
            label47.AutoSize = true; label47.Location = new System.Drawing.Point(1108, 147); label47.Name = "label47"; label47.Size = new System.Drawing.Size(89, 15); label47.TabIndex = 20; label47.Text = "Khám hàm trên";
            // label41 (Mắt MP (Có kính):)
            label41.AutoSize = true; label41.Location = new System.Drawing.Point(419, 147); label41.Name = "label41"; label41.Size = new System.Drawing.Size(104, 15); label41.TabIndex = 20; label41.Text = "Mắt MP (Có kính):";
            // txtHAM_DUOI
            txtHAM_DUOI.Location = new System.Drawing.Point(115, 170); txtHAM_DUOI.Name = "txtHAM_DUOI"; txtHAM_DUOI.Size = new System.Drawing.Size(58, 23); txtHAM_DUOI.TabIndex = 23;
            // txtCO_KINH_MAT_TRAI
            txtCO_KINH_MAT_TRAI.Location = new System.Drawing.Point(694, 144); txtCO_KINH_MAT_TRAI.Name = "txtCO_KINH_MAT_TRAI"; txtCO_KINH_MAT_TRAI.Size = new System.Drawing.Size(58, 23); txtCO_KINH_MAT_TRAI.TabIndex = 23;
            // label45 (Tai phải (nói thường))
            label45.AutoSize = true; label45.Location = new System.Drawing.Point(552, 182); label45.Name = "label45"; label45.Size = new System.Drawing.Size(118, 15); label45.TabIndex = 20; label45.Text = "Tai phải (nói thường)";
            // label44 (Tai trái (nói thường))
            label44.AutoSize = true; label44.Location = new System.Drawing.Point(186, 175); label44.Name = "label44"; label44.Size = new System.Drawing.Size(112, 15); label44.TabIndex = 20; label44.Text = "Tai trái (nói thường)";
            // txtTAI_PHAI_NOI_THAM
            txtTAI_PHAI_NOI_THAM.Location = new System.Drawing.Point(863, 182); txtTAI_PHAI_NOI_THAM.Name = "txtTAI_PHAI_NOI_THAM"; txtTAI_PHAI_NOI_THAM.Size = new System.Drawing.Size(58, 23); txtTAI_PHAI_NOI_THAM.TabIndex = 23;
            // lblKHONG_KINH_MAT_PHAI (Mắt MP (Không kính):)
            lblKHONG_KINH_MAT_PHAI.AutoSize = true; lblKHONG_KINH_MAT_PHAI.Location = new System.Drawing.Point(20, 147); lblKHONG_KINH_MAT_PHAI.Name = "lblKHONG_KINH_MAT_PHAI"; lblKHONG_KINH_MAT_PHAI.Size = new System.Drawing.Size(124, 15); lblKHONG_KINH_MAT_PHAI.TabIndex = 20; lblKHONG_KINH_MAT_PHAI.Text = "Mắt MP (Không kính):";
            // txtTAI_TRAI_NOI_THAM
            txtTAI_TRAI_NOI_THAM.Location = new System.Drawing.Point(480, 175); txtTAI_TRAI_NOI_THAM.Name = "txtTAI_TRAI_NOI_THAM"; txtTAI_TRAI_NOI_THAM.Size = new System.Drawing.Size(58, 23); txtTAI_TRAI_NOI_THAM.TabIndex = 23;
            // label46 (Khám hàm dưới)
            label46.AutoSize = true; label46.Location = new System.Drawing.Point(21, 173); label46.Name = "label46"; label46.Size = new System.Drawing.Size(92, 15); label46.TabIndex = 22; label46.Text = "Khám hàm dưới";
            // label40 (Mắt MT (Có kính):)
            label40.AutoSize = true; label40.Location = new System.Drawing.Point(591, 147); label40.Name = "label40"; label40.Size = new System.Drawing.Size(104, 15); label40.TabIndex = 22; label40.Text = "Mắt MT (Có kính):";
            // label43 ( Tai phải (nói thầm))
            label43.AutoSize = true; label43.Location = new System.Drawing.Point(751, 185); label43.Name = "label43"; label43.Size = new System.Drawing.Size(110, 15); label43.TabIndex = 22; label43.Text = " Tai phải (nói thầm)";
            // txtKHONG_KINH_MAT_TRAI
            txtKHONG_KINH_MAT_TRAI.Location = new System.Drawing.Point(346, 144); txtKHONG_KINH_MAT_TRAI.Name = "txtKHONG_KINH_MAT_TRAI"; txtKHONG_KINH_MAT_TRAI.Size = new System.Drawing.Size(58, 23); txtKHONG_KINH_MAT_TRAI.TabIndex = 23;
            // label42 ( Tai trái (nói thầm))
            label42.AutoSize = true; label42.Location = new System.Drawing.Point(375, 178); label42.Name = "label42"; label42.Size = new System.Drawing.Size(104, 15); label42.TabIndex = 22; label42.Text = " Tai trái (nói thầm)";
            // txtTAI_PHAI_NOI_THUONG
            txtTAI_PHAI_NOI_THUONG.Location = new System.Drawing.Point(673, 177); txtTAI_PHAI_NOI_THUONG.Name = "txtTAI_PHAI_NOI_THUONG"; txtTAI_PHAI_NOI_THUONG.Size = new System.Drawing.Size(63, 23); txtTAI_PHAI_NOI_THUONG.TabIndex = 21;
            // txtHAM_TREN
            txtHAM_TREN.Location = new System.Drawing.Point(1195, 144); txtHAM_TREN.Name = "txtHAM_TREN"; txtHAM_TREN.Size = new System.Drawing.Size(63, 23); txtHAM_TREN.TabIndex = 21;
            // txtCO_KINH_MAT_PHAI
            txtCO_KINH_MAT_PHAI.Location = new System.Drawing.Point(522, 144); txtCO_KINH_MAT_PHAI.Name = "txtCO_KINH_MAT_PHAI"; txtCO_KINH_MAT_PHAI.Size = new System.Drawing.Size(63, 23); txtCO_KINH_MAT_PHAI.TabIndex = 21;
            // txtTAI_TRAI_NOI_THUONG
            txtTAI_TRAI_NOI_THUONG.Location = new System.Drawing.Point(294, 172); txtTAI_TRAI_NOI_THUONG.Name = "txtTAI_TRAI_NOI_THUONG"; txtTAI_TRAI_NOI_THUONG.Size = new System.Drawing.Size(63, 23); txtTAI_TRAI_NOI_THUONG.TabIndex = 21;
            // lblBENH_RANG_HAM_MAT
            lblBENH_RANG_HAM_MAT.AutoSize = true; lblBENH_RANG_HAM_MAT.Location = new System.Drawing.Point(1138, 187); lblBENH_RANG_HAM_MAT.Name = "lblBENH_RANG_HAM_MAT"; lblBENH_RANG_HAM_MAT.Size = new System.Drawing.Size(120, 15); lblBENH_RANG_HAM_MAT.TabIndex = 28; lblBENH_RANG_HAM_MAT.Text = "Bệnh Răng Hàm Mặt:";
            // txtBENH_KHAC_RANG_HAM_MAT
            txtBENH_KHAC_RANG_HAM_MAT.Location = new System.Drawing.Point(1264, 182); txtBENH_KHAC_RANG_HAM_MAT.Name = "txtBENH_KHAC_RANG_HAM_MAT"; txtBENH_KHAC_RANG_HAM_MAT.Size = new System.Drawing.Size(87, 23); txtBENH_KHAC_RANG_HAM_MAT.TabIndex = 29;
            // lblBENH_TAI_MUI_HONG
            lblBENH_TAI_MUI_HONG.AutoSize = true; lblBENH_TAI_MUI_HONG.Location = new System.Drawing.Point(938, 187); lblBENH_TAI_MUI_HONG.Name = "lblBENH_TAI_MUI_HONG"; lblBENH_TAI_MUI_HONG.Size = new System.Drawing.Size(112, 15); lblBENH_TAI_MUI_HONG.TabIndex = 26; lblBENH_TAI_MUI_HONG.Text = "Bệnh Tai Mũi Họng:";
            // txtBENH_KHAC_TAI_MUI_HONG
            txtBENH_KHAC_TAI_MUI_HONG.Location = new System.Drawing.Point(1052, 182); txtBENH_KHAC_TAI_MUI_HONG.Name = "txtBENH_KHAC_TAI_MUI_HONG"; txtBENH_KHAC_TAI_MUI_HONG.Size = new System.Drawing.Size(72, 23); txtBENH_KHAC_TAI_MUI_HONG.TabIndex = 27;
            // lblKHONG_KINH_MAT_TRAI
            lblKHONG_KINH_MAT_TRAI.AutoSize = true; lblKHONG_KINH_MAT_TRAI.Location = new System.Drawing.Point(218, 147); lblKHONG_KINH_MAT_TRAI.Name = "lblKHONG_KINH_MAT_TRAI"; lblKHONG_KINH_MAT_TRAI.Size = new System.Drawing.Size(124, 15); lblKHONG_KINH_MAT_TRAI.TabIndex = 22; lblKHONG_KINH_MAT_TRAI.Text = "Mắt MT (Không kính):";
            // txtKHAM_MAT_PL
            txtKHAM_MAT_PL.Location = new System.Drawing.Point(1024, 144); txtKHAM_MAT_PL.Name = "txtKHAM_MAT_PL"; txtKHAM_MAT_PL.Size = new System.Drawing.Size(60, 23); txtKHAM_MAT_PL.TabIndex = 41;
            // txtKHONG_KINH_MAT_PHAI
            txtKHONG_KINH_MAT_PHAI.Location = new System.Drawing.Point(147, 142); txtKHONG_KINH_MAT_PHAI.Name = "txtKHONG_KINH_MAT_PHAI"; txtKHONG_KINH_MAT_PHAI.Size = new System.Drawing.Size(63, 23); txtKHONG_KINH_MAT_PHAI.TabIndex = 21;
            // lblBENH_KHAC_MAT
            lblBENH_KHAC_MAT.AutoSize = true; lblBENH_KHAC_MAT.Location = new System.Drawing.Point(783, 147); lblBENH_KHAC_MAT.Name = "lblBENH_KHAC_MAT"; lblBENH_KHAC_MAT.Size = new System.Drawing.Size(89, 15); lblBENH_KHAC_MAT.TabIndex = 24; lblBENH_KHAC_MAT.Text = "Bệnh mắt khác:";
            // label55 (Phân loại)
            label55.AutoSize = true; label55.Location = new System.Drawing.Point(967, 147); label55.Name = "label55"; label55.Size = new System.Drawing.Size(59, 15); label55.TabIndex = 40; label55.Text = "Phân loại ";
            // txtBENH_KHAC_MAT
            txtBENH_KHAC_MAT.Location = new System.Drawing.Point(873, 144); txtBENH_KHAC_MAT.Name = "txtBENH_KHAC_MAT"; txtBENH_KHAC_MAT.Size = new System.Drawing.Size(81, 23); txtBENH_KHAC_MAT.TabIndex = 25;
            // tabXML8_XML9
            tabXML8_XML9.Controls.Add(tlpXML8_9);
            tabXML8_XML9.Location = new System.Drawing.Point(4, 24); tabXML8_XML9.Name = "tabXML8_XML9"; tabXML8_XML9.Size = new System.Drawing.Size(1425, 720); tabXML8_XML9.TabIndex = 7; tabXML8_XML9.Text = "Kết Luận Nhi + Tiến sử bệnh"; tabXML8_XML9.UseVisualStyleBackColor = true;
            // tlpXML8_9
            tlpXML8_9.ColumnCount = 1; tlpXML8_9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpXML8_9.Controls.Add(grpXML8, 0, 0); tlpXML8_9.Controls.Add(grpXML9, 0, 1); tlpXML8_9.Dock = System.Windows.Forms.DockStyle.Fill; tlpXML8_9.Location = new System.Drawing.Point(0, 0); tlpXML8_9.Name = "tlpXML8_9"; tlpXML8_9.RowCount = 2;
            tlpXML8_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F)); tlpXML8_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpXML8_9.Size = new System.Drawing.Size(1425, 720); tlpXML8_9.TabIndex = 0;
            // grpXML8
            grpXML8.Controls.Add(lblXML8_BINH_THUONG); grpXML8.Controls.Add(txtXML8_BINH_THUONG); grpXML8.Controls.Add(lblXML8_NGUY_CO_MAC_LAO); grpXML8.Controls.Add(txtXML8_NGUY_CO_MAC_LAO);
            grpXML8.Controls.Add(lblXML8_VAN_DE_SUC_KHOE); grpXML8.Controls.Add(txtXML8_VAN_DE_SUC_KHOE); grpXML8.Controls.Add(lblXML8_KET_LUAN_BENH); grpXML8.Controls.Add(txtXML8_KET_LUAN_BENH);
            grpXML8.Controls.Add(lblXML8_CHUYEN_CSKCB); grpXML8.Controls.Add(txtXML8_CHUYEN_CSKCB); grpXML8.Controls.Add(lblXML8_GHI_RO_VAN_DE_SUC_KHOE); grpXML8.Controls.Add(txtXML8_GHI_RO_VAN_DE_SUC_KHOE);
            grpXML8.Controls.Add(lblXML8_HEN_KHAM_LAN_SAU); grpXML8.Controls.Add(txtXML8_HEN_KHAM_LAN_SAU);
            grpXML8.Dock = System.Windows.Forms.DockStyle.Fill; grpXML8.Location = new System.Drawing.Point(3, 3); grpXML8.Name = "grpXML8"; grpXML8.Size = new System.Drawing.Size(1419, 94); grpXML8.TabIndex = 0; grpXML8.TabStop = false; grpXML8.Text = "XML8 - Kết Luận & Tư Vấn";
            // Controls ở Row 1 (y=25)
            lblXML8_BINH_THUONG.AutoSize = true; lblXML8_BINH_THUONG.Location = new System.Drawing.Point(10, 25); lblXML8_BINH_THUONG.Name = "lblXML8_BINH_THUONG"; lblXML8_BINH_THUONG.Size = new System.Drawing.Size(76, 15); lblXML8_BINH_THUONG.TabIndex = 0; lblXML8_BINH_THUONG.Text = "Bình thường:";
            txtXML8_BINH_THUONG.Location = new System.Drawing.Point(88, 22); txtXML8_BINH_THUONG.Name = "txtXML8_BINH_THUONG"; txtXML8_BINH_THUONG.Size = new System.Drawing.Size(87, 23); txtXML8_BINH_THUONG.TabIndex = 1;
            lblXML8_NGUY_CO_MAC_LAO.AutoSize = true; lblXML8_NGUY_CO_MAC_LAO.Location = new System.Drawing.Point(208, 25); lblXML8_NGUY_CO_MAC_LAO.Name = "lblXML8_NGUY_CO_MAC_LAO"; lblXML8_NGUY_CO_MAC_LAO.Size = new System.Drawing.Size(77, 15); lblXML8_NGUY_CO_MAC_LAO.TabIndex = 2; lblXML8_NGUY_CO_MAC_LAO.Text = "Nguy cơ Lao:";
            txtXML8_NGUY_CO_MAC_LAO.Location = new System.Drawing.Point(286, 22); txtXML8_NGUY_CO_MAC_LAO.Name = "txtXML8_NGUY_CO_MAC_LAO"; txtXML8_NGUY_CO_MAC_LAO.Size = new System.Drawing.Size(101, 23); txtXML8_NGUY_CO_MAC_LAO.TabIndex = 3;
            lblXML8_VAN_DE_SUC_KHOE.AutoSize = true; lblXML8_VAN_DE_SUC_KHOE.Location = new System.Drawing.Point(395, 25); lblXML8_VAN_DE_SUC_KHOE.Name = "lblXML8_VAN_DE_SUC_KHOE"; lblXML8_VAN_DE_SUC_KHOE.Size = new System.Drawing.Size(62, 15); lblXML8_VAN_DE_SUC_KHOE.TabIndex = 4; lblXML8_VAN_DE_SUC_KHOE.Text = "Vấn đề SK:";
            txtXML8_VAN_DE_SUC_KHOE.Location = new System.Drawing.Point(458, 22); txtXML8_VAN_DE_SUC_KHOE.Name = "txtXML8_VAN_DE_SUC_KHOE"; txtXML8_VAN_DE_SUC_KHOE.Size = new System.Drawing.Size(117, 23); txtXML8_VAN_DE_SUC_KHOE.TabIndex = 5;
            lblXML8_KET_LUAN_BENH.AutoSize = true; lblXML8_KET_LUAN_BENH.Location = new System.Drawing.Point(588, 25); lblXML8_KET_LUAN_BENH.Name = "lblXML8_KET_LUAN_BENH"; lblXML8_KET_LUAN_BENH.Size = new System.Drawing.Size(83, 15); lblXML8_KET_LUAN_BENH.TabIndex = 6; lblXML8_KET_LUAN_BENH.Text = "Kết luận bệnh:";
            txtXML8_KET_LUAN_BENH.Location = new System.Drawing.Point(678, 22); txtXML8_KET_LUAN_BENH.Name = "txtXML8_KET_LUAN_BENH"; txtXML8_KET_LUAN_BENH.Size = new System.Drawing.Size(120, 23); txtXML8_KET_LUAN_BENH.TabIndex = 7;
            lblXML8_CHUYEN_CSKCB.AutoSize = true; lblXML8_CHUYEN_CSKCB.Location = new System.Drawing.Point(808, 25); lblXML8_CHUYEN_CSKCB.Name = "lblXML8_CHUYEN_CSKCB"; lblXML8_CHUYEN_CSKCB.Size = new System.Drawing.Size(89, 15); lblXML8_CHUYEN_CSKCB.TabIndex = 8; lblXML8_CHUYEN_CSKCB.Text = "Chuyển CSKCB:";
            txtXML8_CHUYEN_CSKCB.Location = new System.Drawing.Point(903, 22); txtXML8_CHUYEN_CSKCB.Name = "txtXML8_CHUYEN_CSKCB"; txtXML8_CHUYEN_CSKCB.Size = new System.Drawing.Size(91, 23); txtXML8_CHUYEN_CSKCB.TabIndex = 9;
            // Controls ở Row 2 (y=60)
            lblXML8_GHI_RO_VAN_DE_SUC_KHOE.AutoSize = true; lblXML8_GHI_RO_VAN_DE_SUC_KHOE.Location = new System.Drawing.Point(10, 60); lblXML8_GHI_RO_VAN_DE_SUC_KHOE.Name = "lblXML8_GHI_RO_VAN_DE_SUC_KHOE"; lblXML8_GHI_RO_VAN_DE_SUC_KHOE.Size = new System.Drawing.Size(76, 15); lblXML8_GHI_RO_VAN_DE_SUC_KHOE.TabIndex = 10; lblXML8_GHI_RO_VAN_DE_SUC_KHOE.Text = "Ghi rõ VĐ SK:";
            txtXML8_GHI_RO_VAN_DE_SUC_KHOE.Location = new System.Drawing.Point(88, 57); txtXML8_GHI_RO_VAN_DE_SUC_KHOE.Name = "txtXML8_GHI_RO_VAN_DE_SUC_KHOE"; txtXML8_GHI_RO_VAN_DE_SUC_KHOE.Size = new System.Drawing.Size(487, 23); txtXML8_GHI_RO_VAN_DE_SUC_KHOE.TabIndex = 11;
            lblXML8_HEN_KHAM_LAN_SAU.AutoSize = true; lblXML8_HEN_KHAM_LAN_SAU.Location = new System.Drawing.Point(588, 60); lblXML8_HEN_KHAM_LAN_SAU.Name = "lblXML8_HEN_KHAM_LAN_SAU"; lblXML8_HEN_KHAM_LAN_SAU.Size = new System.Drawing.Size(65, 15); lblXML8_HEN_KHAM_LAN_SAU.TabIndex = 12; lblXML8_HEN_KHAM_LAN_SAU.Text = "Hẹn khám:";
            txtXML8_HEN_KHAM_LAN_SAU.Location = new System.Drawing.Point(678, 57); txtXML8_HEN_KHAM_LAN_SAU.Name = "txtXML8_HEN_KHAM_LAN_SAU"; txtXML8_HEN_KHAM_LAN_SAU.Size = new System.Drawing.Size(316, 23); txtXML8_HEN_KHAM_LAN_SAU.TabIndex = 13;
            // grpXML9
            grpXML9.Controls.Add(pnlXML9Scroll);
            grpXML9.Dock = System.Windows.Forms.DockStyle.Fill; grpXML9.Location = new System.Drawing.Point(3, 103); grpXML9.Name = "grpXML9"; grpXML9.Size = new System.Drawing.Size(1419, 614); grpXML9.TabIndex = 1; grpXML9.TabStop = false; grpXML9.Text = "XML9 - Tiền Sử Bệnh Tật";
            // pnlXML9Scroll
            pnlXML9Scroll.AutoScroll = true;
            pnlXML9Scroll.Controls.Add(btn_tao_xml9);
            pnlXML9Scroll.Controls.Add(btn_tao_xml8);
            pnlXML9Scroll.Controls.Add(richTextBox_XML8);
            pnlXML9Scroll.Controls.Add(richTextBox_XML9);
            pnlXML9Scroll.Controls.Add(lblXML9_TSGD_MAC_BENH);
            pnlXML9Scroll.Controls.Add(txtXML9_TSGD_MAC_BENH);
            pnlXML9Scroll.Controls.Add(lblXML9_TSGD_MA_BENH);
            pnlXML9Scroll.Controls.Add(txtTSGD_MA_BENH);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_DANG_DIEU_TRI_BENH);
            pnlXML9Scroll.Controls.Add(txtTSBT_DANG_DIEU_TRI_BENH);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_TRONG_5_NAM_QUA);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_TRONG_5_NAM_QUA);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_THAN_KINH);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_THAN_KINH);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_MAT);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_MAT);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_TAI);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_TAI);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_TIM);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_TIM);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_PHAU_THUAT_TIM);
            pnlXML9Scroll.Controls.Add(txtTSBT_PHAU_THUAT_TIM);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_TANG_HUYET_AP);
            pnlXML9Scroll.Controls.Add(txtTSBT_TANG_HUYET_AP);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_KHO_THO);
            pnlXML9Scroll.Controls.Add(txtTSBT_KHO_THO);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_PHOI);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_PHOI);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_THAN);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_THAN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_NGHIEN_RUOU);
            pnlXML9Scroll.Controls.Add(txtTSBT_NGHIEN_RUOU);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_DAI_THAO_DUONG);
            pnlXML9Scroll.Controls.Add(txtTSBT_DAI_THAO_DUONG);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_TAM_THAN);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_TAM_THAN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_MAT_Y_THUC);
            pnlXML9Scroll.Controls.Add(txtTSBT_MAT_Y_THUC);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_NGAT);
            pnlXML9Scroll.Controls.Add(txtTSBT_NGAT);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_TIEU_HOA);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_TIEU_HOA);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_ROI_LOAN_GIAC_NGU);
            pnlXML9Scroll.Controls.Add(txtTSBT_ROI_LOAN_GIAC_NGU);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_TAI_BIEN);
            pnlXML9Scroll.Controls.Add(txtTSBT_TAI_BIEN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_COT_SONG);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_COT_SONG);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_RUOU_THUONG_XUYEN);
            pnlXML9Scroll.Controls.Add(txtTSBT_RUOU_THUONG_XUYEN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_MA_TUY);
            pnlXML9Scroll.Controls.Add(txtTSBT_MA_TUY);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_BENH_KHAC);
            pnlXML9Scroll.Controls.Add(txtTSBT_BENH_KHAC);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_MA_BENH_KHAC);
            pnlXML9Scroll.Controls.Add(txtTSBT_MA_BENH_KHAC);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_TEN_THUOC_LIEU_LUONG);
            pnlXML9Scroll.Controls.Add(txtTSBT_TEN_THUOC_LIEU_LUONG);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_THAI_SAN);
            pnlXML9Scroll.Controls.Add(txtTSBT_THAI_SAN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_MA_BENH_THAI_SAN);
            pnlXML9Scroll.Controls.Add(txtTSBT_MA_BENH_THAI_SAN);
            pnlXML9Scroll.Controls.Add(lblXML9_TSBT_TEN_THUOC_THAI_SAN);
            pnlXML9Scroll.Controls.Add(txtTSBT_TEN_THUOC_THAI_SAN);
            pnlXML9Scroll.Dock = System.Windows.Forms.DockStyle.Fill; pnlXML9Scroll.Location = new System.Drawing.Point(3, 19); pnlXML9Scroll.Name = "pnlXML9Scroll"; pnlXML9Scroll.Size = new System.Drawing.Size(1413, 592); pnlXML9Scroll.TabIndex = 0;
            // btn_tao_xml9
            btn_tao_xml9.Location = new System.Drawing.Point(762, 234); btn_tao_xml9.Name = "btn_tao_xml9"; btn_tao_xml9.Size = new System.Drawing.Size(75, 23); btn_tao_xml9.TabIndex = 87; btn_tao_xml9.Text = "Tạo XML9"; btn_tao_xml9.UseVisualStyleBackColor = true; btn_tao_xml9.Click += new System.EventHandler(this.btn_tao_xml9_Click);
            // btn_tao_xml8
            btn_tao_xml8.Location = new System.Drawing.Point(13, 234); btn_tao_xml8.Name = "btn_tao_xml8"; btn_tao_xml8.Size = new System.Drawing.Size(75, 23); btn_tao_xml8.TabIndex = 87; btn_tao_xml8.Text = "Tạo XML8"; btn_tao_xml8.UseVisualStyleBackColor = true;
            // richTextBox_XML8
            richTextBox_XML8.Location = new System.Drawing.Point(13, 263); richTextBox_XML8.Name = "richTextBox_XML8"; richTextBox_XML8.Size = new System.Drawing.Size(728, 314); richTextBox_XML8.TabIndex = 14; richTextBox_XML8.Text = "";
            // richTextBox_XML9
            richTextBox_XML9.Location = new System.Drawing.Point(762, 263); richTextBox_XML9.Name = "richTextBox_XML9"; richTextBox_XML9.Size = new System.Drawing.Size(638, 314); richTextBox_XML9.TabIndex = 86; richTextBox_XML9.Text = "";
            // Giao diện XML9
            lblXML9_TSGD_MAC_BENH.AutoSize = true; lblXML9_TSGD_MAC_BENH.Location = new System.Drawing.Point(10, 19); lblXML9_TSGD_MAC_BENH.Name = "lblXML9_TSGD_MAC_BENH"; lblXML9_TSGD_MAC_BENH.Size = new System.Drawing.Size(95, 15); lblXML9_TSGD_MAC_BENH.TabIndex = 0; lblXML9_TSGD_MAC_BENH.Text = "TSGD mắc bệnh:";
            txtXML9_TSGD_MAC_BENH.Location = new System.Drawing.Point(107, 14); txtXML9_TSGD_MAC_BENH.Name = "txtXML9_TSGD_MAC_BENH"; txtXML9_TSGD_MAC_BENH.Size = new System.Drawing.Size(127, 23); txtXML9_TSGD_MAC_BENH.TabIndex = 1;
            lblXML9_TSGD_MA_BENH.AutoSize = true; lblXML9_TSGD_MA_BENH.Location = new System.Drawing.Point(259, 17); lblXML9_TSGD_MA_BENH.Name = "lblXML9_TSGD_MA_BENH"; lblXML9_TSGD_MA_BENH.Size = new System.Drawing.Size(89, 15); lblXML9_TSGD_MA_BENH.TabIndex = 2; lblXML9_TSGD_MA_BENH.Text = "Mã bệnh TSGD:";
            txtTSGD_MA_BENH.Location = new System.Drawing.Point(355, 14); txtTSGD_MA_BENH.Name = "txtTSGD_MA_BENH"; txtTSGD_MA_BENH.Size = new System.Drawing.Size(120, 23); txtTSGD_MA_BENH.TabIndex = 3;
            lblXML9_TSBT_DANG_DIEU_TRI_BENH.AutoSize = true; lblXML9_TSBT_DANG_DIEU_TRI_BENH.Location = new System.Drawing.Point(501, 22); lblXML9_TSBT_DANG_DIEU_TRI_BENH.Name = "lblXML9_TSBT_DANG_DIEU_TRI_BENH"; lblXML9_TSBT_DANG_DIEU_TRI_BENH.Size = new System.Drawing.Size(78, 15); lblXML9_TSBT_DANG_DIEU_TRI_BENH.TabIndex = 28; lblXML9_TSBT_DANG_DIEU_TRI_BENH.Text = "Đang điều trị:";
            txtTSBT_DANG_DIEU_TRI_BENH.Location = new System.Drawing.Point(578, 17); txtTSBT_DANG_DIEU_TRI_BENH.Name = "txtTSBT_DANG_DIEU_TRI_BENH"; txtTSBT_DANG_DIEU_TRI_BENH.Size = new System.Drawing.Size(119, 23); txtTSBT_DANG_DIEU_TRI_BENH.TabIndex = 29;
            lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.AutoSize = true; lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.Location = new System.Drawing.Point(10, 52); lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.Name = "lblXML9_TSBT_BENH_TRONG_5_NAM_QUA"; lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.Size = new System.Drawing.Size(96, 15); lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.TabIndex = 32; lblXML9_TSBT_BENH_TRONG_5_NAM_QUA.Text = "Bệnh 5 năm qua:";
            txtTSBT_BENH_TRONG_5_NAM_QUA.Location = new System.Drawing.Point(107, 49); txtTSBT_BENH_TRONG_5_NAM_QUA.Name = "txtTSBT_BENH_TRONG_5_NAM_QUA"; txtTSBT_BENH_TRONG_5_NAM_QUA.Size = new System.Drawing.Size(127, 23); txtTSBT_BENH_TRONG_5_NAM_QUA.TabIndex = 33;
            lblXML9_TSBT_BENH_THAN_KINH.AutoSize = true; lblXML9_TSBT_BENH_THAN_KINH.Location = new System.Drawing.Point(259, 53); lblXML9_TSBT_BENH_THAN_KINH.Name = "lblXML9_TSBT_BENH_THAN_KINH"; lblXML9_TSBT_BENH_THAN_KINH.Size = new System.Drawing.Size(90, 15); lblXML9_TSBT_BENH_THAN_KINH.TabIndex = 34; lblXML9_TSBT_BENH_THAN_KINH.Text = "Bệnh thần kinh:";
            txtTSBT_BENH_THAN_KINH.Location = new System.Drawing.Point(355, 49); txtTSBT_BENH_THAN_KINH.Name = "txtTSBT_BENH_THAN_KINH"; txtTSBT_BENH_THAN_KINH.Size = new System.Drawing.Size(121, 23); txtTSBT_BENH_THAN_KINH.TabIndex = 35;
            lblXML9_TSBT_BENH_MAT.AutoSize = true; lblXML9_TSBT_BENH_MAT.Location = new System.Drawing.Point(518, 54); lblXML9_TSBT_BENH_MAT.Name = "lblXML9_TSBT_BENH_MAT"; lblXML9_TSBT_BENH_MAT.Size = new System.Drawing.Size(61, 15); lblXML9_TSBT_BENH_MAT.TabIndex = 36; lblXML9_TSBT_BENH_MAT.Text = "Bệnh mắt:";
            txtTSBT_BENH_MAT.Location = new System.Drawing.Point(582, 49); txtTSBT_BENH_MAT.Name = "txtTSBT_BENH_MAT"; txtTSBT_BENH_MAT.Size = new System.Drawing.Size(115, 23); txtTSBT_BENH_MAT.TabIndex = 37;
            lblXML9_TSBT_BENH_TAI.AutoSize = true; lblXML9_TSBT_BENH_TAI.Location = new System.Drawing.Point(748, 52); lblXML9_TSBT_BENH_TAI.Name = "lblXML9_TSBT_BENH_TAI"; lblXML9_TSBT_BENH_TAI.Size = new System.Drawing.Size(53, 15); lblXML9_TSBT_BENH_TAI.TabIndex = 38; lblXML9_TSBT_BENH_TAI.Text = "Bệnh tai:";
            txtTSBT_BENH_TAI.Location = new System.Drawing.Point(799, 49); txtTSBT_BENH_TAI.Name = "txtTSBT_BENH_TAI"; txtTSBT_BENH_TAI.Size = new System.Drawing.Size(108, 23); txtTSBT_BENH_TAI.TabIndex = 39;
            lblXML9_TSBT_BENH_TIM.AutoSize = true; lblXML9_TSBT_BENH_TIM.Location = new System.Drawing.Point(942, 52); lblXML9_TSBT_BENH_TIM.Name = "lblXML9_TSBT_BENH_TIM"; lblXML9_TSBT_BENH_TIM.Size = new System.Drawing.Size(58, 15); lblXML9_TSBT_BENH_TIM.TabIndex = 40; lblXML9_TSBT_BENH_TIM.Text = "Bệnh tim:";
            txtTSBT_BENH_TIM.Location = new System.Drawing.Point(1006, 50); txtTSBT_BENH_TIM.Name = "txtTSBT_BENH_TIM"; txtTSBT_BENH_TIM.Size = new System.Drawing.Size(128, 23); txtTSBT_BENH_TIM.TabIndex = 41;
            lblXML9_TSBT_PHAU_THUAT_TIM.AutoSize = true; lblXML9_TSBT_PHAU_THUAT_TIM.Location = new System.Drawing.Point(1173, 52); lblXML9_TSBT_PHAU_THUAT_TIM.Name = "lblXML9_TSBT_PHAU_THUAT_TIM"; lblXML9_TSBT_PHAU_THUAT_TIM.Size = new System.Drawing.Size(89, 15); lblXML9_TSBT_PHAU_THUAT_TIM.TabIndex = 42; lblXML9_TSBT_PHAU_THUAT_TIM.Text = "Phẫu thuật tim:";
            txtTSBT_PHAU_THUAT_TIM.Location = new System.Drawing.Point(1273, 49); txtTSBT_PHAU_THUAT_TIM.Name = "txtTSBT_PHAU_THUAT_TIM"; txtTSBT_PHAU_THUAT_TIM.Size = new System.Drawing.Size(112, 23); txtTSBT_PHAU_THUAT_TIM.TabIndex = 43;
            lblXML9_TSBT_TANG_HUYET_AP.AutoSize = true; lblXML9_TSBT_TANG_HUYET_AP.Location = new System.Drawing.Point(10, 87); lblXML9_TSBT_TANG_HUYET_AP.Name = "lblXML9_TSBT_TANG_HUYET_AP"; lblXML9_TSBT_TANG_HUYET_AP.Size = new System.Drawing.Size(85, 15); lblXML9_TSBT_TANG_HUYET_AP.TabIndex = 44; lblXML9_TSBT_TANG_HUYET_AP.Text = "Tăng huyết áp:";
            txtTSBT_TANG_HUYET_AP.Location = new System.Drawing.Point(107, 85); txtTSBT_TANG_HUYET_AP.Name = "txtTSBT_TANG_HUYET_AP"; txtTSBT_TANG_HUYET_AP.Size = new System.Drawing.Size(127, 23); txtTSBT_TANG_HUYET_AP.TabIndex = 45;
            lblXML9_TSBT_KHO_THO.AutoSize = true; lblXML9_TSBT_KHO_THO.Location = new System.Drawing.Point(277, 87); lblXML9_TSBT_KHO_THO.Name = "lblXML9_TSBT_KHO_THO"; lblXML9_TSBT_KHO_THO.Size = new System.Drawing.Size(52, 15); lblXML9_TSBT_KHO_THO.TabIndex = 46; lblXML9_TSBT_KHO_THO.Text = "Khó thở:";
            txtTSBT_KHO_THO.Location = new System.Drawing.Point(355, 84); txtTSBT_KHO_THO.Name = "txtTSBT_KHO_THO"; txtTSBT_KHO_THO.Size = new System.Drawing.Size(121, 23); txtTSBT_KHO_THO.TabIndex = 47;
            lblXML9_TSBT_BENH_PHOI.AutoSize = true; lblXML9_TSBT_BENH_PHOI.Location = new System.Drawing.Point(517, 94); lblXML9_TSBT_BENH_PHOI.Name = "lblXML9_TSBT_BENH_PHOI"; lblXML9_TSBT_BENH_PHOI.Size = new System.Drawing.Size(64, 15); lblXML9_TSBT_BENH_PHOI.TabIndex = 48; lblXML9_TSBT_BENH_PHOI.Text = "Bệnh phổi:";
            txtTSBT_BENH_PHOI.Location = new System.Drawing.Point(582, 89); txtTSBT_BENH_PHOI.Name = "txtTSBT_BENH_PHOI"; txtTSBT_BENH_PHOI.Size = new System.Drawing.Size(115, 23); txtTSBT_BENH_PHOI.TabIndex = 49;
            lblXML9_TSBT_BENH_THAN.AutoSize = true; lblXML9_TSBT_BENH_THAN.Location = new System.Drawing.Point(737, 92); lblXML9_TSBT_BENH_THAN.Name = "lblXML9_TSBT_BENH_THAN"; lblXML9_TSBT_BENH_THAN.Size = new System.Drawing.Size(64, 15); lblXML9_TSBT_BENH_THAN.TabIndex = 50; lblXML9_TSBT_BENH_THAN.Text = "Bệnh thận:";
            txtTSBT_BENH_THAN.Location = new System.Drawing.Point(799, 89); txtTSBT_BENH_THAN.Name = "txtTSBT_BENH_THAN"; txtTSBT_BENH_THAN.Size = new System.Drawing.Size(108, 23); txtTSBT_BENH_THAN.TabIndex = 51;
            lblXML9_TSBT_NGHIEN_RUOU.AutoSize = true; lblXML9_TSBT_NGHIEN_RUOU.Location = new System.Drawing.Point(932, 92); lblXML9_TSBT_NGHIEN_RUOU.Name = "lblXML9_TSBT_NGHIEN_RUOU"; lblXML9_TSBT_NGHIEN_RUOU.Size = new System.Drawing.Size(77, 15); lblXML9_TSBT_NGHIEN_RUOU.TabIndex = 52; lblXML9_TSBT_NGHIEN_RUOU.Text = "Nghiện rượu:";
            txtTSBT_NGHIEN_RUOU.Location = new System.Drawing.Point(1006, 89); txtTSBT_NGHIEN_RUOU.Name = "txtTSBT_NGHIEN_RUOU"; txtTSBT_NGHIEN_RUOU.Size = new System.Drawing.Size(128, 23); txtTSBT_NGHIEN_RUOU.TabIndex = 53;
            lblXML9_TSBT_DAI_THAO_DUONG.AutoSize = true; lblXML9_TSBT_DAI_THAO_DUONG.Location = new System.Drawing.Point(1173, 88); lblXML9_TSBT_DAI_THAO_DUONG.Name = "lblXML9_TSBT_DAI_THAO_DUONG"; lblXML9_TSBT_DAI_THAO_DUONG.Size = new System.Drawing.Size(92, 15); lblXML9_TSBT_DAI_THAO_DUONG.TabIndex = 54; lblXML9_TSBT_DAI_THAO_DUONG.Text = "Đái tháo đường:";
            txtTSBT_DAI_THAO_DUONG.Location = new System.Drawing.Point(1273, 85); txtTSBT_DAI_THAO_DUONG.Name = "txtTSBT_DAI_THAO_DUONG"; txtTSBT_DAI_THAO_DUONG.Size = new System.Drawing.Size(112, 23); txtTSBT_DAI_THAO_DUONG.TabIndex = 55;
            lblXML9_TSBT_BENH_TAM_THAN.AutoSize = true; lblXML9_TSBT_BENH_TAM_THAN.Location = new System.Drawing.Point(10, 122); lblXML9_TSBT_BENH_TAM_THAN.Name = "lblXML9_TSBT_BENH_TAM_THAN"; lblXML9_TSBT_BENH_TAM_THAN.Size = new System.Drawing.Size(88, 15); lblXML9_TSBT_BENH_TAM_THAN.TabIndex = 56; lblXML9_TSBT_BENH_TAM_THAN.Text = "Bệnh tâm thần:";
            txtTSBT_BENH_TAM_THAN.Location = new System.Drawing.Point(109, 121); txtTSBT_BENH_TAM_THAN.Name = "txtTSBT_BENH_TAM_THAN"; txtTSBT_BENH_TAM_THAN.Size = new System.Drawing.Size(127, 23); txtTSBT_BENH_TAM_THAN.TabIndex = 57;
            lblXML9_TSBT_MAT_Y_THUC.AutoSize = true; lblXML9_TSBT_MAT_Y_THUC.Location = new System.Drawing.Point(277, 122);
        }
        #endregion
    }
}
