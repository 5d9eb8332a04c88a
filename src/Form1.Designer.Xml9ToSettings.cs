/*
 * Lays out the XML9 history fields, the XML10–12 exam tab, the API tab and the settings tab, then
 * sets window properties, wires form events and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control field must already be created before this runs. It finishes by resuming
        /// layout, so it belongs at the end of initialization.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblXML9_TSBT_MAT_Y_THUC.Name = "lblXML9_TSBT_MAT_Y_THUC";
            this.lblXML9_TSBT_MAT_Y_THUC.Size = new System.Drawing.Size(67, 15);
            this.lblXML9_TSBT_MAT_Y_THUC.TabIndex = 58;
            this.lblXML9_TSBT_MAT_Y_THUC.Text = "Mất ý thức:";
            this.txtTSBT_MAT_Y_THUC.Location = new System.Drawing.Point(355, 119);
            this.txtTSBT_MAT_Y_THUC.Name = "txtTSBT_MAT_Y_THUC";
            this.txtTSBT_MAT_Y_THUC.Size = new System.Drawing.Size(121, 23);
            this.txtTSBT_MAT_Y_THUC.TabIndex = 59;
            // 
            // lblXML9_TSBT_NGAT
            // 
            this.lblXML9_TSBT_NGAT.AutoSize = true;
            this.lblXML9_TSBT_NGAT.Location = new System.Drawing.Point(545, 127);
            this.lblXML9_TSBT_NGAT.Name = "lblXML9_TSBT_NGAT";
            this.lblXML9_TSBT_NGAT.Size = new System.Drawing.Size(36, 15);
            this.lblXML9_TSBT_NGAT.TabIndex = 60;
            this.lblXML9_TSBT_NGAT.Text = "Ngất:";
            this.txtTSBT_NGAT.Location = new System.Drawing.Point(582, 122);
            this.txtTSBT_NGAT.Name = "txtTSBT_NGAT";
            this.txtTSBT_NGAT.Size = new System.Drawing.Size(115, 23);
            this.txtTSBT_NGAT.TabIndex = 61;
            // 
            // lblXML9_TSBT_BENH_TIEU_HOA
            // 
            this.lblXML9_TSBT_BENH_TIEU_HOA.AutoSize = true;
            this.lblXML9_TSBT_BENH_TIEU_HOA.Location = new System.Drawing.Point(712, 122);
            this.lblXML9_TSBT_BENH_TIEU_HOA.Name = "lblXML9_TSBT_BENH_TIEU_HOA";
            this.lblXML9_TSBT_BENH_TIEU_HOA.Size = new System.Drawing.Size(83, 15);
            this.lblXML9_TSBT_BENH_TIEU_HOA.TabIndex = 62;
            this.lblXML9_TSBT_BENH_TIEU_HOA.Text = "Bệnh tiêu hóa:";
            this.txtTSBT_BENH_TIEU_HOA.Location = new System.Drawing.Point(799, 122);
            this.txtTSBT_BENH_TIEU_HOA.Name = "txtTSBT_BENH_TIEU_HOA";
            this.txtTSBT_BENH_TIEU_HOA.Size = new System.Drawing.Size(108, 23);
            this.txtTSBT_BENH_TIEU_HOA.TabIndex = 63;
            // 
            // lblXML9_TSBT_ROI_LOAN_GIAC_NGU
            // 
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.AutoSize = true;
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.Location = new System.Drawing.Point(927, 122);
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.Name = "lblXML9_TSBT_ROI_LOAN_GIAC_NGU";
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.Size = new System.Drawing.Size(73, 15);
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.TabIndex = 64;
            this.lblXML9_TSBT_ROI_LOAN_GIAC_NGU.Text = "RL Giấc ngủ:";
            this.txtTSBT_ROI_LOAN_GIAC_NGU.Location = new System.Drawing.Point(1007, 119);
            this.txtTSBT_ROI_LOAN_GIAC_NGU.Name = "txtTSBT_ROI_LOAN_GIAC_NGU";
            this.txtTSBT_ROI_LOAN_GIAC_NGU.Size = new System.Drawing.Size(127, 23);
            this.txtTSBT_ROI_LOAN_GIAC_NGU.TabIndex = 65;
            // 
            // lblXML9_TSBT_TAI_BIEN
            // 
            this.lblXML9_TSBT_TAI_BIEN.AutoSize = true;
            this.lblXML9_TSBT_TAI_BIEN.Location = new System.Drawing.Point(1200, 122);
            this.lblXML9_TSBT_TAI_BIEN.Name = "lblXML9_TSBT_TAI_BIEN";
            this.lblXML9_TSBT_TAI_BIEN.Size = new System.Drawing.Size(51, 15);
            this.lblXML9_TSBT_TAI_BIEN.TabIndex = 66;
            this.lblXML9_TSBT_TAI_BIEN.Text = "Tai biến:";
            this.txtTSBT_TAI_BIEN.Location = new System.Drawing.Point(1270, 119);
            this.txtTSBT_TAI_BIEN.Name = "txtTSBT_TAI_BIEN";
            this.txtTSBT_TAI_BIEN.Size = new System.Drawing.Size(115, 23);
            this.txtTSBT_TAI_BIEN.TabIndex = 67;
            // 
            // lblXML9_TSBT_BENH_COT_SONG
            // 
            this.lblXML9_TSBT_BENH_COT_SONG.AutoSize = true;
            this.lblXML9_TSBT_BENH_COT_SONG.Location = new System.Drawing.Point(10, 157);
            this.lblXML9_TSBT_BENH_COT_SONG.Name = "lblXML9_TSBT_BENH_COT_SONG";
            this.lblXML9_TSBT_BENH_COT_SONG.Size = new System.Drawing.Size(86, 15);
            this.lblXML9_TSBT_BENH_COT_SONG.TabIndex = 68;
            this.lblXML9_TSBT_BENH_COT_SONG.Text = "Bệnh cột sống:";
            this.txtTSBT_BENH_COT_SONG.Location = new System.Drawing.Point(111, 154);
            this.txtTSBT_BENH_COT_SONG.Name = "txtTSBT_BENH_COT_SONG";
            this.txtTSBT_BENH_COT_SONG.Size = new System.Drawing.Size(127, 23);
            this.txtTSBT_BENH_COT_SONG.TabIndex = 69;
            // 
            // lblXML9_TSBT_RUOU_THUONG_XUYEN
            // 
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.AutoSize = true;
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.Location = new System.Drawing.Point(277, 157);
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.Name = "lblXML9_TSBT_RUOU_THUONG_XUYEN";
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.Size = new System.Drawing.Size(55, 15);
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.TabIndex = 70;
            this.lblXML9_TSBT_RUOU_THUONG_XUYEN.Text = "Rượu TX:";
            this.txtTSBT_RUOU_THUONG_XUYEN.Location = new System.Drawing.Point(355, 154);
            this.txtTSBT_RUOU_THUONG_XUYEN.Name = "txtTSBT_RUOU_THUONG_XUYEN";
            this.txtTSBT_RUOU_THUONG_XUYEN.Size = new System.Drawing.Size(120, 23);
            this.txtTSBT_RUOU_THUONG_XUYEN.TabIndex = 71;
            // 
            // lblXML9_TSBT_MA_TUY
            // 
            this.lblXML9_TSBT_MA_TUY.AutoSize = true;
            this.lblXML9_TSBT_MA_TUY.Location = new System.Drawing.Point(534, 159);
            this.lblXML9_TSBT_MA_TUY.Name = "lblXML9_TSBT_MA_TUY";
            this.lblXML9_TSBT_MA_TUY.Size = new System.Drawing.Size(47, 15);
            this.lblXML9_TSBT_MA_TUY.TabIndex = 72;
            this.lblXML9_TSBT_MA_TUY.Text = "Ma túy:";
            this.txtTSBT_MA_TUY.Location = new System.Drawing.Point(583, 154);
            this.txtTSBT_MA_TUY.Name = "txtTSBT_MA_TUY";
            this.txtTSBT_MA_TUY.Size = new System.Drawing.Size(114, 23);
            this.txtTSBT_MA_TUY.TabIndex = 73;
            // 
            // lblXML9_TSBT_BENH_KHAC
            // 
            this.lblXML9_TSBT_BENH_KHAC.AutoSize = true;
            this.lblXML9_TSBT_BENH_KHAC.Location = new System.Drawing.Point(722, 154);
            this.lblXML9_TSBT_BENH_KHAC.Name = "lblXML9_TSBT_BENH_KHAC";
            this.lblXML9_TSBT_BENH_KHAC.Size = new System.Drawing.Size(65, 15);
            this.lblXML9_TSBT_BENH_KHAC.TabIndex = 74;
            this.lblXML9_TSBT_BENH_KHAC.Text = "Bệnh khác:";
            this.txtTSBT_BENH_KHAC.Location = new System.Drawing.Point(799, 151);
            this.txtTSBT_BENH_KHAC.Name = "txtTSBT_BENH_KHAC";
            this.txtTSBT_BENH_KHAC.Size = new System.Drawing.Size(108, 23);
            this.txtTSBT_BENH_KHAC.TabIndex = 75;
            // 
            // lblXML9_TSBT_MA_BENH_KHAC
            // 
            this.lblXML9_TSBT_MA_BENH_KHAC.AutoSize = true;
            this.lblXML9_TSBT_MA_BENH_KHAC.Location = new System.Drawing.Point(912, 154);
            this.lblXML9_TSBT_MA_BENH_KHAC.Name = "lblXML9_TSBT_MA_BENH_KHAC";
            this.lblXML9_TSBT_MA_BENH_KHAC.Size = new System.Drawing.Size(85, 15);
            this.lblXML9_TSBT_MA_BENH_KHAC.TabIndex = 76;
            this.lblXML9_TSBT_MA_BENH_KHAC.Text = "Mã bệnh khác:";
            this.txtTSBT_MA_BENH_KHAC.Location = new System.Drawing.Point(1007, 154);
            this.txtTSBT_MA_BENH_KHAC.Name = "txtTSBT_MA_BENH_KHAC";
            this.txtTSBT_MA_BENH_KHAC.Size = new System.Drawing.Size(127, 23);
            this.txtTSBT_MA_BENH_KHAC.TabIndex = 77;
            // 
            // lblXML9_TSBT_TEN_THUOC_LIEU_LUONG
            // 
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.AutoSize = true;
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.Location = new System.Drawing.Point(10, 192);
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.Name = "lblXML9_TSBT_TEN_THUOC_LIEU_LUONG";
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.Size = new System.Drawing.Size(103, 15);
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.TabIndex = 78;
            this.lblXML9_TSBT_TEN_THUOC_LIEU_LUONG.Text = "Thuốc & Liều dùng:";
            this.txtTSBT_TEN_THUOC_LIEU_LUONG.Location = new System.Drawing.Point(120, 189);
            this.txtTSBT_TEN_THUOC_LIEU_LUONG.Name = "txtTSBT_TEN_THUOC_LIEU_LUONG";
            this.txtTSBT_TEN_THUOC_LIEU_LUONG.Size = new System.Drawing.Size(355, 23);
            this.txtTSBT_TEN_THUOC_LIEU_LUONG.TabIndex = 79;
            // 
            // lblXML9_TSBT_THAI_SAN
            // 
            this.lblXML9_TSBT_THAI_SAN.AutoSize = true;
            this.lblXML9_TSBT_THAI_SAN.Location = new System.Drawing.Point(526, 194);
            this.lblXML9_TSBT_THAI_SAN.Name = "lblXML9_TSBT_THAI_SAN";
            this.lblXML9_TSBT_THAI_SAN.Size = new System.Drawing.Size(54, 15);
            this.lblXML9_TSBT_THAI_SAN.TabIndex = 80;
            this.lblXML9_TSBT_THAI_SAN.Text = "Thai sản:";
            this.txtTSBT_THAI_SAN.Location = new System.Drawing.Point(582, 189);
            this.txtTSBT_THAI_SAN.Name = "txtTSBT_THAI_SAN";
            this.txtTSBT_THAI_SAN.Size = new System.Drawing.Size(115, 23);
            this.txtTSBT_THAI_SAN.TabIndex = 81;
            // 
            // lblXML9_TSBT_MA_BENH_THAI_SAN
            // 
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.AutoSize = true;
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.Location = new System.Drawing.Point(709, 194);
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.Name = "lblXML9_TSBT_MA_BENH_THAI_SAN";
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.Size = new System.Drawing.Size(101, 15);
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.TabIndex = 82;
            this.lblXML9_TSBT_MA_BENH_THAI_SAN.Text = "Mã bệnh thai sản:";
            this.txtTSBT_MA_BENH_THAI_SAN.Location = new System.Drawing.Point(810, 189);
            this.txtTSBT_MA_BENH_THAI_SAN.Name = "txtTSBT_MA_BENH_THAI_SAN";
            this.txtTSBT_MA_BENH_THAI_SAN.Size = new System.Drawing.Size(100, 23);
            this.txtTSBT_MA_BENH_THAI_SAN.TabIndex = 83;
            // 
            // lblXML9_TSBT_TEN_THUOC_THAI_SAN
            // 
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.AutoSize = true;
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.Location = new System.Drawing.Point(920, 192);
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.Name = "lblXML9_TSBT_TEN_THUOC_THAI_SAN";
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.Size = new System.Drawing.Size(88, 15);
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.TabIndex = 84;
            this.lblXML9_TSBT_TEN_THUOC_THAI_SAN.Text = "Thuốc thai sản:";
            this.txtTSBT_TEN_THUOC_THAI_SAN.Location = new System.Drawing.Point(1007, 189);
            this.txtTSBT_TEN_THUOC_THAI_SAN.Name = "txtTSBT_TEN_THUOC_THAI_SAN";
            this.txtTSBT_TEN_THUOC_THAI_SAN.Size = new System.Drawing.Size(127, 23);
            this.txtTSBT_TEN_THUOC_THAI_SAN.TabIndex = 85;
            this.tabXML10_XML11_XML12.AutoScroll = true;
            this.tabXML10_XML11_XML12.Controls.Add(this.richTextBox_XML12);
            this.tabXML10_XML11_XML12.Controls.Add(this.richTextBox_XML11);
            this.tabXML10_XML11_XML12.Controls.Add(this.gbXML12);
            this.tabXML10_XML11_XML12.Controls.Add(this.btn_tao_xml12);
            this.tabXML10_XML11_XML12.Controls.Add(this.richTextBox_XML10);
            this.tabXML10_XML11_XML12.Controls.Add(this.gbXML11);
            this.tabXML10_XML11_XML12.Controls.Add(this.btn_tao_xml11);
            this.tabXML10_XML11_XML12.Controls.Add(this.gbXML10);
            this.tabXML10_XML11_XML12.Controls.Add(this.btn_tao_xml10);
            this.tabXML10_XML11_XML12.Location = new System.Drawing.Point(4, 24);
            this.tabXML10_XML11_XML12.Name = "tabXML10_XML11_XML12";
            this.tabXML10_XML11_XML12.Padding = new System.Windows.Forms.Padding(10);
            this.tabXML10_XML11_XML12.Size = new System.Drawing.Size(1425, 720);
            this.tabXML10_XML11_XML12.TabIndex = 9;
            this.tabXML10_XML11_XML12.Text = "Thể Lực + Khám lâm sàng + Kết luận";
            this.tabXML10_XML11_XML12.UseVisualStyleBackColor = true;
            // 
            // richTextBox_XML12
            // 
            this.richTextBox_XML12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_XML12.Location = new System.Drawing.Point(859, 573);
            this.richTextBox_XML12.Name = "richTextBox_XML12";
            this.richTextBox_XML12.Size = new System.Drawing.Size(553, 134);
            this.richTextBox_XML12.TabIndex = 17;
            this.richTextBox_XML12.Text = "";
            // 
            // richTextBox_XML11
            // 
            this.richTextBox_XML11.Location = new System.Drawing.Point(442, 573);
            this.richTextBox_XML11.Name = "richTextBox_XML11";
            this.richTextBox_XML11.Size = new System.Drawing.Size(408, 134);
            this.richTextBox_XML11.TabIndex = 16;
            this.richTextBox_XML11.Text = "";
            // 
            // gbXML12
            // 
            this.gbXML12.Controls.Add(this.cboPhanLoaiSucKhoe);
            this.gbXML12.Controls.Add(this.xml12_chkBinhThuong);
            this.gbXML12.Controls.Add(this.xml12_chkNguyCoLao);
            this.gbXML12.Controls.Add(this.xml12_chkVanDeSK);
            this.gbXML12.Controls.Add(this.xml12_chkHenKham);
            this.gbXML12.Controls.Add(this.xml12_chkChuyenCSKCB);
            this.gbXML12.Controls.Add(this.xml12_lblKetLuanBenh);
            this.gbXML12.Controls.Add(this.xml12_txtKetLuanBenh);
            this.gbXML12.Controls.Add(this.xml12_lblPhanLoaiSK);
            this.gbXML12.Controls.Add(this.xml12_txtPhanLoaiSK);
            this.gbXML12.Controls.Add(this.xml12_lblGhiRoVDSK);
            this.gbXML12.Controls.Add(this.xml12_txtGhiRoVDSK);
            this.gbXML12.Controls.Add(this.xml12_lblCacVDSK);
            this.gbXML12.Controls.Add(this.xml12_txtCacVDSK);
            this.gbXML12.Controls.Add(this.xml12_lblCacBenhTat);
            this.gbXML12.Controls.Add(this.xml12_txtCacBenhTat);
            this.gbXML12.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbXML12.Location = new System.Drawing.Point(10, 268);
            this.gbXML12.Name = "gbXML12";
            this.gbXML12.Size = new System.Drawing.Size(1405, 270);
            this.gbXML12.TabIndex = 0;
            this.gbXML12.TabStop = false;
            this.gbXML12.Text = "XML12 - Kết Luận Vấn Đề Sức Khỏe";
            // 
            // cboPhanLoaiSucKhoe
            // 
            this.cboPhanLoaiSucKhoe.FormattingEnabled = true;
            this.cboPhanLoaiSucKhoe.Items.AddRange(new object[] {
            "Loại I (Rất khoẻ)",
            "Loại II (Khoẻ)",
            "Loại III (Trung bình)",
            "Loại IV (Yếu)",
            "Loại V (Rất yếu)"});
            this.cboPhanLoaiSucKhoe.Location = new System.Drawing.Point(628, 56);
            this.cboPhanLoaiSucKhoe.Name = "cboPhanLoaiSucKhoe";
            this.cboPhanLoaiSucKhoe.Size = new System.Drawing.Size(141, 23);
            this.cboPhanLoaiSucKhoe.TabIndex = 65;
            // 
            // xml12_chkBinhThuong
            // 
            this.xml12_chkBinhThuong.Location = new System.Drawing.Point(15, 25);
            this.xml12_chkBinhThuong.Name = "xml12_chkBinhThuong";
            this.xml12_chkBinhThuong.Size = new System.Drawing.Size(104, 24);
            this.xml12_chkBinhThuong.TabIndex = 0;
            this.xml12_chkBinhThuong.Text = "Bình thường";
            // 
            // xml12_chkNguyCoLao
            // 
            this.xml12_chkNguyCoLao.Location = new System.Drawing.Point(130, 25);
            this.xml12_chkNguyCoLao.Name = "xml12_chkNguyCoLao";
            this.xml12_chkNguyCoLao.Size = new System.Drawing.Size(104, 24);
            this.xml12_chkNguyCoLao.TabIndex = 1;
            this.xml12_chkNguyCoLao.Text = "Nguy cơ Lao";
            // 
            // xml12_chkVanDeSK
            // 
            this.xml12_chkVanDeSK.Location = new System.Drawing.Point(240, 25);
            this.xml12_chkVanDeSK.Name = "xml12_chkVanDeSK";
            this.xml12_chkVanDeSK.Size = new System.Drawing.Size(104, 24);
            this.xml12_chkVanDeSK.TabIndex = 2;
            this.xml12_chkVanDeSK.Text = "Vấn đề sức khỏe";
            // 
            // xml12_chkHenKham
            // 
            this.xml12_chkHenKham.Location = new System.Drawing.Point(387, 25);
            this.xml12_chkHenKham.Name = "xml12_chkHenKham";
            this.xml12_chkHenKham.Size = new System.Drawing.Size(104, 24);
            this.xml12_chkHenKham.TabIndex = 3;
            this.xml12_chkHenKham.Text = "Hẹn khám lại";
            // 
            // xml12_chkChuyenCSKCB
            // 
            this.xml12_chkChuyenCSKCB.Location = new System.Drawing.Point(510, 25);
            this.xml12_chkChuyenCSKCB.Name = "xml12_chkChuyenCSKCB";
            this.xml12_chkChuyenCSKCB.Size = new System.Drawing.Size(104, 24);
            this.xml12_chkChuyenCSKCB.TabIndex = 4;
            this.xml12_chkChuyenCSKCB.Text = "Chuyển CSKCB";
            // 
            // xml12_lblKetLuanBenh
            // 
            this.xml12_lblKetLuanBenh.Location = new System.Drawing.Point(15, 60);
            this.xml12_lblKetLuanBenh.Name = "xml12_lblKetLuanBenh";
            this.xml12_lblKetLuanBenh.Size = new System.Drawing.Size(100, 23);
            this.xml12_lblKetLuanBenh.TabIndex = 5;
            this.xml12_lblKetLuanBenh.Text = "Mã kết luận bệnh:";
            // 
            // xml12_txtKetLuanBenh
            // 
            this.xml12_txtKetLuanBenh.Location = new System.Drawing.Point(130, 57);
            this.xml12_txtKetLuanBenh.Name = "xml12_txtKetLuanBenh";
            this.xml12_txtKetLuanBenh.Size = new System.Drawing.Size(120, 23);
            this.xml12_txtKetLuanBenh.TabIndex = 6;
            // 
            // xml12_lblPhanLoaiSK
            // 
            this.xml12_lblPhanLoaiSK.Location = new System.Drawing.Point(280, 60);
            this.xml12_lblPhanLoaiSK.Name = "xml12_lblPhanLoaiSK";
            this.xml12_lblPhanLoaiSK.Size = new System.Drawing.Size(100, 23);
            this.xml12_lblPhanLoaiSK.TabIndex = 7;
            this.xml12_lblPhanLoaiSK.Text = "Phân loại SK:";
            // 
            // xml12_txtPhanLoaiSK
            // 
            this.xml12_txtPhanLoaiSK.Location = new System.Drawing.Point(387, 57);
            this.xml12_txtPhanLoaiSK.Name = "xml12_txtPhanLoaiSK";
            this.xml12_txtPhanLoaiSK.Size = new System.Drawing.Size(100, 23);
            this.xml12_txtPhanLoaiSK.TabIndex = 8;
            // 
            // xml12_lblGhiRoVDSK
            // 
            this.xml12_lblGhiRoVDSK.Location = new System.Drawing.Point(15, 95);
            this.xml12_lblGhiRoVDSK.Name = "xml12_lblGhiRoVDSK";
            this.xml12_lblGhiRoVDSK.Size = new System.Drawing.Size(100, 23);
            this.xml12_lblGhiRoVDSK.TabIndex = 9;
            this.xml12_lblGhiRoVDSK.Text = "Ghi rõ VĐSK:";
            // 
            // xml12_txtGhiRoVDSK
            // 
            this.xml12_txtGhiRoVDSK.Location = new System.Drawing.Point(130, 92);
            this.xml12_txtGhiRoVDSK.Multiline = true;
            this.xml12_txtGhiRoVDSK.Name = "xml12_txtGhiRoVDSK";
            this.xml12_txtGhiRoVDSK.Size = new System.Drawing.Size(1269, 45);
            this.xml12_txtGhiRoVDSK.TabIndex = 10;
            // 
            // xml12_lblCacVDSK
            // 
            this.xml12_lblCacVDSK.Location = new System.Drawing.Point(15, 148);
            this.xml12_lblCacVDSK.Name = "xml12_lblCacVDSK";
            this.xml12_lblCacVDSK.Size = new System.Drawing.Size(100, 23);
            this.xml12_lblCacVDSK.TabIndex = 11;
            this.xml12_lblCacVDSK.Text = "Các VĐSK:";
            // 
            // xml12_txtCacVDSK
            // 
            this.xml12_txtCacVDSK.Location = new System.Drawing.Point(130, 145);
            this.xml12_txtCacVDSK.Multiline = true;
            this.xml12_txtCacVDSK.Name = "xml12_txtCacVDSK";
            this.xml12_txtCacVDSK.Size = new System.Drawing.Size(1269, 45);
            this.xml12_txtCacVDSK.TabIndex = 12;
            // 
            // xml12_lblCacBenhTat
            // 
            this.xml12_lblCacBenhTat.Location = new System.Drawing.Point(15, 201);
            this.xml12_lblCacBenhTat.Name = "xml12_lblCacBenhTat";
            this.xml12_lblCacBenhTat.Size = new System.Drawing.Size(100, 23);
            this.xml12_lblCacBenhTat.TabIndex = 13;
            this.xml12_lblCacBenhTat.Text = "Các bệnh tật:";
            // 
            // xml12_txtCacBenhTat
            // 
            this.xml12_txtCacBenhTat.Location = new System.Drawing.Point(130, 198);
            this.xml12_txtCacBenhTat.Multiline = true;
            this.xml12_txtCacBenhTat.Name = "xml12_txtCacBenhTat";
            this.xml12_txtCacBenhTat.Size = new System.Drawing.Size(1269, 45);
            this.xml12_txtCacBenhTat.TabIndex = 14;
            // 
            // btn_tao_xml12
            // 
            this.btn_tao_xml12.Location = new System.Drawing.Point(859, 544);
            this.btn_tao_xml12.Name = "btn_tao_xml12";
            this.btn_tao_xml12.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml12.TabIndex = 64;
            this.btn_tao_xml12.Text = "Tạo XML12";
            this.btn_tao_xml12.UseVisualStyleBackColor = true;
            this.btn_tao_xml12.Click += new System.EventHandler(this.btn_tao_xml12_Click);
            // 
            // richTextBox_XML10
            // 
            this.richTextBox_XML10.Location = new System.Drawing.Point(13, 573);
            this.richTextBox_XML10.Name = "richTextBox_XML10";
            this.richTextBox_XML10.Size = new System.Drawing.Size(420, 134);
            this.richTextBox_XML10.TabIndex = 15;
            this.richTextBox_XML10.Text = "";
            // 
            // gbXML11
            // 
            this.gbXML11.Controls.Add(this.dgvXML11);
            this.gbXML11.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbXML11.Location = new System.Drawing.Point(10, 68);
            this.gbXML11.Name = "gbXML11";
            this.gbXML11.Size = new System.Drawing.Size(1405, 200);
            this.gbXML11.TabIndex = 1;
            this.gbXML11.TabStop = false;
            this.gbXML11.Text = "XML11 - Khám Cận Lâm Sàng";
            // 
            // dgvXML11
            // 
            this.dgvXML11.AllowUserToAddRows = false;
            this.dgvXML11.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvXML11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xml11_colMaDichVu,
            this.xml11_colMaChiSo,
            this.xml11_colGiaTri,
            this.xml11_colDonViDo,
            this.xml11_colMoTa,
            this.xml11_colKetLuan,
            this.xml11_colXemAnh});
            this.dgvXML11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXML11.Location = new System.Drawing.Point(3, 19);
            this.dgvXML11.Name = "dgvXML11";
            this.dgvXML11.Size = new System.Drawing.Size(1399, 178);
            this.dgvXML11.TabIndex = 0;
            // 
            // xml11_colMaDichVu
            // 
            this.xml11_colMaDichVu.DataPropertyName = "MA_DICH_VU";
            this.xml11_colMaDichVu.HeaderText = "Mã dịch vụ";
            this.xml11_colMaDichVu.Name = "xml11_colMaDichVu";
            // 
            // xml11_colMaChiSo
            // 
            this.xml11_colMaChiSo.DataPropertyName = "MA_CHI_SO";
            this.xml11_colMaChiSo.HeaderText = "Mã chỉ số";
            this.xml11_colMaChiSo.Name = "xml11_colMaChiSo";
            // 
            // xml11_colGiaTri
            // 
            this.xml11_colGiaTri.DataPropertyName = "GIA_TRI";
            this.xml11_colGiaTri.HeaderText = "Giá trị";
            this.xml11_colGiaTri.Name = "xml11_colGiaTri";
            // 
            // xml11_colDonViDo
            // 
            this.xml11_colDonViDo.DataPropertyName = "DON_VI_DO";
            this.xml11_colDonViDo.HeaderText = "Đơn vị";
            this.xml11_colDonViDo.Name = "xml11_colDonViDo";
            // 
            // xml11_colMoTa
            // 
            this.xml11_colMoTa.DataPropertyName = "MO_TA";
            this.xml11_colMoTa.HeaderText = "Mô tả";
            this.xml11_colMoTa.Name = "xml11_colMoTa";
            // 
            // xml11_colKetLuan
            // 
            this.xml11_colKetLuan.DataPropertyName = "KET_LUAN";
            this.xml11_colKetLuan.HeaderText = "Kết luận";
            this.xml11_colKetLuan.Name = "xml11_colKetLuan";
            // 
            // xml11_colXemAnh
            // 
            this.xml11_colXemAnh.HeaderText = "Kết quả số/ảnh";
            this.xml11_colXemAnh.Name = "xml11_colXemAnh";
            this.xml11_colXemAnh.Text = "Xem ảnh";
            this.xml11_colXemAnh.UseColumnTextForButtonValue = true;
            // 
            // btn_tao_xml11
            // 
            this.btn_tao_xml11.Location = new System.Drawing.Point(439, 547);
            this.btn_tao_xml11.Name = "btn_tao_xml11";
            this.btn_tao_xml11.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml11.TabIndex = 64;
            this.btn_tao_xml11.Text = "Tạo XML11";
            this.btn_tao_xml11.UseVisualStyleBackColor = true;
            this.btn_tao_xml11.Click += new System.EventHandler(this.btn_tao_xml11_Click);
            // 
            // gbXML10
            // 
            this.gbXML10.Controls.Add(this.xml10_lblChieuCao);
            this.gbXML10.Controls.Add(this.txtCHIEU_CAO);
            this.gbXML10.Controls.Add(this.xml10_lblCanNang);
            this.gbXML10.Controls.Add(this.xml10_txtCanNang);
            this.gbXML10.Controls.Add(this.xml10_lblBMI);
            this.gbXML10.Controls.Add(this.txtCHI_SO_BMI);
            this.gbXML10.Controls.Add(this.xml10_lblMach);
            this.gbXML10.Controls.Add(this.txtMACH_XML10);
            this.gbXML10.Controls.Add(this.xml10_lblHuyetAp);
            this.gbXML10.Controls.Add(this.txtHUYET_AP);
            this.gbXML10.Controls.Add(this.xml10_lblPhanLoaiTL);
            this.gbXML10.Controls.Add(this.txtKHAM_THE_LUC_PL);
            this.gbXML10.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbXML10.Location = new System.Drawing.Point(10, 10);
            this.gbXML10.Name = "gbXML10";
            this.gbXML10.Size = new System.Drawing.Size(1405, 58);
            this.gbXML10.TabIndex = 2;
            this.gbXML10.TabStop = false;
            this.gbXML10.Text = "XML10 - Khám Thể Lực";
            // 
            // xml10_lblChieuCao
            // 
            this.xml10_lblChieuCao.AutoSize = true;
            this.xml10_lblChieuCao.Location = new System.Drawing.Point(15, 25);
            this.xml10_lblChieuCao.Name = "xml10_lblChieuCao";
            this.xml10_lblChieuCao.Size = new System.Drawing.Size(91, 15);
            this.xml10_lblChieuCao.TabIndex = 0;
            this.xml10_lblChieuCao.Text = "Chiều cao (cm):";
            this.txtCHIEU_CAO.Location = new System.Drawing.Point(110, 22);
            this.txtCHIEU_CAO.Name = "txtCHIEU_CAO";
            this.txtCHIEU_CAO.Size = new System.Drawing.Size(80, 23);
            this.txtCHIEU_CAO.TabIndex = 1;
            // 
            // xml10_lblCanNang
            // 
            this.xml10_lblCanNang.AutoSize = true;
            this.xml10_lblCanNang.Location = new System.Drawing.Point(210, 25);
            this.xml10_lblCanNang.Name = "xml10_lblCanNang";
            this.xml10_lblCanNang.Size = new System.Drawing.Size(85, 15);
            this.xml10_lblCanNang.TabIndex = 2;
            this.xml10_lblCanNang.Text = "Cân nặng (kg):";
            // 
            // xml10_txtCanNang
            // 
            this.xml10_txtCanNang.Location = new System.Drawing.Point(300, 22);
            this.xml10_txtCanNang.Name = "xml10_txtCanNang";
            this.xml10_txtCanNang.Size = new System.Drawing.Size(80, 23);
            this.xml10_txtCanNang.TabIndex = 3;
            // 
            // xml10_lblBMI
            // 
            this.xml10_lblBMI.AutoSize = true;
            this.xml10_lblBMI.Location = new System.Drawing.Point(400, 25);
            this.xml10_lblBMI.Name = "xml10_lblBMI";
            this.xml10_lblBMI.Size = new System.Drawing.Size(67, 15);
            this.xml10_lblBMI.TabIndex = 4;
            this.xml10_lblBMI.Text = "Chỉ số BMI:";
            this.txtCHI_SO_BMI.Location = new System.Drawing.Point(474, 22);
            this.txtCHI_SO_BMI.Name = "txtCHI_SO_BMI";
            this.txtCHI_SO_BMI.Size = new System.Drawing.Size(80, 23);
            this.txtCHI_SO_BMI.TabIndex = 5;
            // 
            // xml10_lblMach
            // 
            this.xml10_lblMach.AutoSize = true;
            this.xml10_lblMach.Location = new System.Drawing.Point(584, 30);
            this.xml10_lblMach.Name = "xml10_lblMach";
            this.xml10_lblMach.Size = new System.Drawing.Size(79, 15);
            this.xml10_lblMach.TabIndex = 6;
            this.xml10_lblMach.Text = "Mạch (lần/p):";
            this.txtMACH_XML10.Location = new System.Drawing.Point(679, 27);
            this.txtMACH_XML10.Name = "txtMACH_XML10";
            this.txtMACH_XML10.Size = new System.Drawing.Size(80, 23);
            this.txtMACH_XML10.TabIndex = 7;
            // 
            // xml10_lblHuyetAp
            // 
            this.xml10_lblHuyetAp.AutoSize = true;
            this.xml10_lblHuyetAp.Location = new System.Drawing.Point(779, 30);
            this.xml10_lblHuyetAp.Name = "xml10_lblHuyetAp";
            this.xml10_lblHuyetAp.Size = new System.Drawing.Size(58, 15);
            this.xml10_lblHuyetAp.TabIndex = 8;
            this.xml10_lblHuyetAp.Text = "Huyết áp:";
            this.txtHUYET_AP.Location = new System.Drawing.Point(869, 27);
            this.txtHUYET_AP.Name = "txtHUYET_AP";
            this.txtHUYET_AP.Size = new System.Drawing.Size(80, 23);
            this.txtHUYET_AP.TabIndex = 9;
            // 
            // xml10_lblPhanLoaiTL
            // 
            this.xml10_lblPhanLoaiTL.AutoSize = true;
            this.xml10_lblPhanLoaiTL.Location = new System.Drawing.Point(969, 30);
            this.xml10_lblPhanLoaiTL.Name = "xml10_lblPhanLoaiTL";
            this.xml10_lblPhanLoaiTL.Size = new System.Drawing.Size(75, 15);
            this.xml10_lblPhanLoaiTL.TabIndex = 10;
            this.xml10_lblPhanLoaiTL.Text = "Phân loại TL:";
            this.txtKHAM_THE_LUC_PL.Location = new System.Drawing.Point(1043, 27);
            this.txtKHAM_THE_LUC_PL.Name = "txtKHAM_THE_LUC_PL";
            this.txtKHAM_THE_LUC_PL.Size = new System.Drawing.Size(80, 23);
            this.txtKHAM_THE_LUC_PL.TabIndex = 11;
            // 
            // btn_tao_xml10
            // 
            this.btn_tao_xml10.Location = new System.Drawing.Point(12, 547);
            this.btn_tao_xml10.Name = "btn_tao_xml10";
            this.btn_tao_xml10.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml10.TabIndex = 64;
            this.btn_tao_xml10.Text = "Tạo XML10";
            this.btn_tao_xml10.UseVisualStyleBackColor = true;
            this.btn_tao_xml10.Click += new System.EventHandler(this.btn_tao_xml10_Click);
            // 
            // tabPage_API
            // 
            this.tabPage_API.Controls.Add(this.btnConvertToBase64);
            this.tabPage_API.Controls.Add(this.btn_tao_xml_full);
            this.tabPage_API.Controls.Add(this.btnSelectXmlFile);
            this.tabPage_API.Controls.Add(this.btn_gui_thu_1_dong);
            this.tabPage_API.Controls.Add(this.btnGuiXML);
            this.tabPage_API.Controls.Add(this.richTextBox_XMLFull);
            this.tabPage_API.Controls.Add(this.richTextBox_json_send);
            this.tabPage_API.Controls.Add(this.txtXmlInput);
            this.tabPage_API.Location = new System.Drawing.Point(4, 24);
            this.tabPage_API.Name = "tabPage_API";
            this.tabPage_API.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_API.Size = new System.Drawing.Size(1425, 720);
            this.tabPage_API.TabIndex = 11;
            this.tabPage_API.Text = "Gửi API";
            this.tabPage_API.UseVisualStyleBackColor = true;
            // 
            // btnConvertToBase64
            // 
            this.btnConvertToBase64.Location = new System.Drawing.Point(1328, 13);
            this.btnConvertToBase64.Name = "btnConvertToBase64";
            this.btnConvertToBase64.Size = new System.Drawing.Size(86, 23);
            this.btnConvertToBase64.TabIndex = 10;
            this.btnConvertToBase64.Text = "Xuất Base64";
            this.btnConvertToBase64.UseVisualStyleBackColor = true;
            // 
            // btn_tao_xml_full
            // 
            this.btn_tao_xml_full.Location = new System.Drawing.Point(6, 13);
            this.btn_tao_xml_full.Name = "btn_tao_xml_full";
            this.btn_tao_xml_full.Size = new System.Drawing.Size(98, 23);
            this.btn_tao_xml_full.TabIndex = 9;
            this.btn_tao_xml_full.Text = "Tạo XML";
            this.btn_tao_xml_full.UseVisualStyleBackColor = true;
            this.btn_tao_xml_full.Click += new System.EventHandler(this.btn_tao_xml_full_Click);
            // 
            // btnSelectXmlFile
            // 
            this.btnSelectXmlFile.Location = new System.Drawing.Point(1224, 13);
            this.btnSelectXmlFile.Name = "btnSelectXmlFile";
            this.btnSelectXmlFile.Size = new System.Drawing.Size(98, 23);
            this.btnSelectXmlFile.TabIndex = 9;
            this.btnSelectXmlFile.Text = "Chọn XML 3176";
            this.btnSelectXmlFile.UseVisualStyleBackColor = true;
            this.btnSelectXmlFile.Click += new System.EventHandler(this.btnSelectXmlFile_Click);
            // 
            // btn_gui_thu_1_dong
            // 
            this.btn_gui_thu_1_dong.Location = new System.Drawing.Point(197, 13);
            this.btn_gui_thu_1_dong.Name = "btn_gui_thu_1_dong";
            this.btn_gui_thu_1_dong.Size = new System.Drawing.Size(96, 23);
            this.btn_gui_thu_1_dong.TabIndex = 9;
            this.btn_gui_thu_1_dong.Text = "Gửi thử 1 dòng";
            this.btn_gui_thu_1_dong.UseVisualStyleBackColor = true;
            this.btn_gui_thu_1_dong.Click += new System.EventHandler(this.btn_gui_thu_1_dong_Click);
            // 
            // btnGuiXML
            // 
            this.btnGuiXML.Location = new System.Drawing.Point(110, 13);
            this.btnGuiXML.Name = "btnGuiXML";
            this.btnGuiXML.Size = new System.Drawing.Size(81, 23);
            this.btnGuiXML.TabIndex = 9;
            this.btnGuiXML.Text = "Gửi XML";
            this.btnGuiXML.UseVisualStyleBackColor = true;
            this.btnGuiXML.Click += new System.EventHandler(this.btnGuiXML_Click);
            // 
            // richTextBox_XMLFull
            // 
            this.richTextBox_XMLFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_XMLFull.Location = new System.Drawing.Point(6, 41);
            this.richTextBox_XMLFull.Name = "richTextBox_XMLFull";
            this.richTextBox_XMLFull.Size = new System.Drawing.Size(1408, 137);
            this.richTextBox_XMLFull.TabIndex = 6;
            this.richTextBox_XMLFull.Text = "";
            // 
            // richTextBox_json_send
            // 
            this.richTextBox_json_send.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_json_send.Location = new System.Drawing.Point(5, 319);
            this.richTextBox_json_send.Name = "richTextBox_json_send";
            this.richTextBox_json_send.Size = new System.Drawing.Size(1409, 393);
            this.richTextBox_json_send.TabIndex = 7;
            this.richTextBox_json_send.Text = "";
            // 
            // txtXmlInput
            // 
            this.txtXmlInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXmlInput.Location = new System.Drawing.Point(5, 184);
            this.txtXmlInput.Name = "txtXmlInput";
            this.txtXmlInput.Size = new System.Drawing.Size(1409, 129);
            this.txtXmlInput.TabIndex = 8;
            this.txtXmlInput.Text = "";
            // 
            // tabPage_Log
            // 
            this.tabPage_Log.Controls.Add(this.btnUpdate);
            this.tabPage_Log.Controls.Add(this.txtPrivateKey);
            this.tabPage_Log.Controls.Add(this.txtPublicKey);
            this.tabPage_Log.Controls.Add(this.label13);
            this.tabPage_Log.Controls.Add(this.lbl_status);
            this.tabPage_Log.Controls.Add(this.label14);
            this.tabPage_Log.Controls.Add(this.button1);
            this.tabPage_Log.Controls.Add(this.btn_ket_noi_thu_his);
            this.tabPage_Log.Controls.Add(this.txt_password_130);
            this.tabPage_Log.Controls.Add(this.txt_password_his);
            this.tabPage_Log.Controls.Add(this.txt_username_130);
            this.tabPage_Log.Controls.Add(this.txt_username_his);
            this.tabPage_Log.Controls.Add(this.txt_server_130);
            this.tabPage_Log.Controls.Add(this.txt_server_his);
            this.tabPage_Log.Controls.Add(this.cbo_data_130);
            this.tabPage_Log.Controls.Add(this.cbo_data_his);
            this.tabPage_Log.Controls.Add(this.label34);
            this.tabPage_Log.Controls.Add(this.label19);
            this.tabPage_Log.Controls.Add(this.label33);
            this.tabPage_Log.Controls.Add(this.label29);
            this.tabPage_Log.Controls.Add(this.label63);
            this.tabPage_Log.Controls.Add(this.label_ver);
            this.tabPage_Log.Controls.Add(this.label32);
            this.tabPage_Log.Controls.Add(this.label23);
            this.tabPage_Log.Controls.Add(this.label27);
            this.tabPage_Log.Controls.Add(this.label17);
            this.tabPage_Log.Controls.Add(this.richTextBox_LOG);
            this.tabPage_Log.Location = new System.Drawing.Point(4, 24);
            this.tabPage_Log.Name = "tabPage_Log";
            this.tabPage_Log.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Log.Size = new System.Drawing.Size(1425, 720);
            this.tabPage_Log.TabIndex = 12;
            this.tabPage_Log.Text = "Thiết lập";
            this.tabPage_Log.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(1342, 7);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 63;
            this.btnUpdate.Text = "Cập nhật";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // txtPrivateKey
            // 
            this.txtPrivateKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrivateKey.Location = new System.Drawing.Point(8, 181);
            this.txtPrivateKey.Name = "txtPrivateKey";
            this.txtPrivateKey.Size = new System.Drawing.Size(1409, 207);
            this.txtPrivateKey.TabIndex = 62;
            this.txtPrivateKey.Text = "";
            // 
            // txtPublicKey
            // 
            this.txtPublicKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicKey.Location = new System.Drawing.Point(8, 105);
            this.txtPublicKey.Multiline = true;
            this.txtPublicKey.Name = "txtPublicKey";
            this.txtPublicKey.Size = new System.Drawing.Size(1409, 52);
            this.txtPublicKey.TabIndex = 61;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 15);
            this.label13.TabIndex = 59;
            this.label13.Text = "Khoá riêng (Private Key)";
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.Location = new System.Drawing.Point(955, 87);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(0, 15);
            this.lbl_status.TabIndex = 60;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 87);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(148, 15);
            this.label14.TabIndex = 60;
            this.label14.Text = "Khoá công khai (PublicKey";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(869, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 47;
            this.button1.Text = "Kết nối thử";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btn_ket_noi_thu_his
            // 
            this.btn_ket_noi_thu_his.Enabled = false;
            this.btn_ket_noi_thu_his.Location = new System.Drawing.Point(869, 38);
            this.btn_ket_noi_thu_his.Name = "btn_ket_noi_thu_his";
            this.btn_ket_noi_thu_his.Size = new System.Drawing.Size(75, 23);
            this.btn_ket_noi_thu_his.TabIndex = 48;
            this.btn_ket_noi_thu_his.Text = "Kết nối thử";
            this.btn_ket_noi_thu_his.UseVisualStyleBackColor = true;
            // 
            // txt_password_130
            // 
            this.txt_password_130.Enabled = false;
            this.txt_password_130.Location = new System.Drawing.Point(496, 11);
            this.txt_password_130.Name = "txt_password_130";
            this.txt_password_130.PasswordChar = '*';
            this.txt_password_130.Size = new System.Drawing.Size(121, 23);
            this.txt_password_130.TabIndex = 45;
            // 
            // txt_password_his
            // 
            this.txt_password_his.Enabled = false;
            this.txt_password_his.Location = new System.Drawing.Point(496, 42);
            this.txt_password_his.Name = "txt_password_his";
            this.txt_password_his.PasswordChar = '*';
            this.txt_password_his.Size = new System.Drawing.Size(121, 23);
            this.txt_password_his.TabIndex = 46;
            // 
            // txt_username_130
            // 
            this.txt_username_130.Enabled = false;
            this.txt_username_130.Location = new System.Drawing.Point(288, 11);
            this.txt_username_130.Name = "txt_username_130";
            this.txt_username_130.Size = new System.Drawing.Size(121, 23);
            this.txt_username_130.TabIndex = 43;
            // 
            // txt_username_his
            // 
            this.txt_username_his.Enabled = false;
            this.txt_username_his.Location = new System.Drawing.Point(288, 42);
            this.txt_username_his.Name = "txt_username_his";
            this.txt_username_his.Size = new System.Drawing.Size(121, 23);
            this.txt_username_his.TabIndex = 44;
            // 
            // txt_server_130
            // 
            this.txt_server_130.Enabled = false;
            this.txt_server_130.Location = new System.Drawing.Point(87, 13);
            this.txt_server_130.Name = "txt_server_130";
            this.txt_server_130.Size = new System.Drawing.Size(121, 23);
            this.txt_server_130.TabIndex = 41;
            // 
            // txt_server_his
            // 
            this.txt_server_his.Enabled = false;
            this.txt_server_his.Location = new System.Drawing.Point(87, 44);
            this.txt_server_his.Name = "txt_server_his";
            this.txt_server_his.Size = new System.Drawing.Size(121, 23);
            this.txt_server_his.TabIndex = 42;
            // 
            // cbo_data_130
            // 
            this.cbo_data_130.Enabled = false;
            this.cbo_data_130.FormattingEnabled = true;
            this.cbo_data_130.Location = new System.Drawing.Point(715, 9);
            this.cbo_data_130.Name = "cbo_data_130";
            this.cbo_data_130.Size = new System.Drawing.Size(121, 23);
            this.cbo_data_130.TabIndex = 50;
            // 
            // cbo_data_his
            // 
            this.cbo_data_his.Enabled = false;
            this.cbo_data_his.FormattingEnabled = true;
            this.cbo_data_his.Location = new System.Drawing.Point(715, 40);
            this.cbo_data_his.Name = "cbo_data_his";
            this.cbo_data_his.Size = new System.Drawing.Size(121, 23);
            this.cbo_data_his.TabIndex = 49;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(437, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(57, 15);
            this.label34.TabIndex = 51;
            this.label34.Text = "Password";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(437, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 15);
            this.label19.TabIndex = 52;
            this.label19.Text = "Password";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(224, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 15);
            this.label33.TabIndex = 53;
            this.label33.Text = "Username";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(225, 46);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 15);
            this.label29.TabIndex = 54;
            this.label29.Text = "Username";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(1345, 38);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(26, 15);
            this.label63.TabIndex = 55;
            this.label63.Text = "Ver:";
            // 
            // label_ver
            // 
            this.label_ver.AutoSize = true;
            this.label_ver.Location = new System.Drawing.Point(1369, 38);
            this.label_ver.Name = "label_ver";
            this.label_ver.Size = new System.Drawing.Size(40, 15);
            this.label_ver.TabIndex = 55;
            this.label_ver.Text = "1.0.0.0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(638, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 15);
            this.label32.TabIndex = 55;
            this.label32.Text = "Dữ liệu 4750";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(645, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 15);
            this.label23.TabIndex = 56;
            this.label23.Text = "Dữ liệu HIS";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 15);
            this.label27.TabIndex = 57;
            this.label27.Text = "Máy chủ 4750";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 15);
            this.label17.TabIndex = 58;
            this.label17.Text = "Máy chủ HIS";
            // 
            // richTextBox_LOG
            // 
            this.richTextBox_LOG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_LOG.Location = new System.Drawing.Point(8, 406);
            this.richTextBox_LOG.Name = "richTextBox_LOG";
            this.richTextBox_LOG.Size = new System.Drawing.Size(1409, 306);
            this.richTextBox_LOG.TabIndex = 1;
            this.richTextBox_LOG.Text = "";
            // 
            // lblVAN_DONG_CO
            // 
            this.lblVAN_DONG_CO.Location = new System.Drawing.Point(0, 0);
            this.lblVAN_DONG_CO.Name = "lblVAN_DONG_CO";
            this.lblVAN_DONG_CO.Size = new System.Drawing.Size(100, 23);
            this.lblVAN_DONG_CO.TabIndex = 0;
            // 
            // lblKHOI_BAT_THUONG_DAU_CO
            // 
            this.lblKHOI_BAT_THUONG_DAU_CO.Location = new System.Drawing.Point(0, 0);
            this.lblKHOI_BAT_THUONG_DAU_CO.Name = "lblKHOI_BAT_THUONG_DAU_CO";
            this.lblKHOI_BAT_THUONG_DAU_CO.Size = new System.Drawing.Size(100, 23);
            this.lblKHOI_BAT_THUONG_DAU_CO.TabIndex = 0;
            // 
            // lblCKDT_KHAM_MAT
            // 
            this.lblCKDT_KHAM_MAT.Location = new System.Drawing.Point(0, 0);
            this.lblCKDT_KHAM_MAT.Name = "lblCKDT_KHAM_MAT";
            this.lblCKDT_KHAM_MAT.Size = new System.Drawing.Size(100, 23);
            this.lblCKDT_KHAM_MAT.TabIndex = 0;
            // 
            // txtCKDT_KHAM_MAT
            // 
            this.txtCKDT_KHAM_MAT.Location = new System.Drawing.Point(0, 0);
            this.txtCKDT_KHAM_MAT.Name = "txtCKDT_KHAM_MAT";
            this.txtCKDT_KHAM_MAT.Size = new System.Drawing.Size(100, 20);
            this.txtCKDT_KHAM_MAT.TabIndex = 0;
            // 
            // lblCKDT_KHAM_TAI_MUI_HONG
            // 
            this.lblCKDT_KHAM_TAI_MUI_HONG.Location = new System.Drawing.Point(0, 0);
            this.lblCKDT_KHAM_TAI_MUI_HONG.Name = "lblCKDT_KHAM_TAI_MUI_HONG";
            this.lblCKDT_KHAM_TAI_MUI_HONG.Size = new System.Drawing.Size(100, 23);
            this.lblCKDT_KHAM_TAI_MUI_HONG.TabIndex = 0;
            // 
            // txtCKDT_KHAM_TAI_MUI_HONG
            // 
            this.txtCKDT_KHAM_TAI_MUI_HONG.Location = new System.Drawing.Point(0, 0);
            this.txtCKDT_KHAM_TAI_MUI_HONG.Name = "txtCKDT_KHAM_TAI_MUI_HONG";
            this.txtCKDT_KHAM_TAI_MUI_HONG.Size = new System.Drawing.Size(100, 20);
            this.txtCKDT_KHAM_TAI_MUI_HONG.TabIndex = 0;
            // 
            // lblCKDT_KHAM_RANG_HAM_MAT
            // 
            this.lblCKDT_KHAM_RANG_HAM_MAT.Location = new System.Drawing.Point(0, 0);
            this.lblCKDT_KHAM_RANG_HAM_MAT.Name = "lblCKDT_KHAM_RANG_HAM_MAT";
            this.lblCKDT_KHAM_RANG_HAM_MAT.Size = new System.Drawing.Size(100, 23);
            this.lblCKDT_KHAM_RANG_HAM_MAT.TabIndex = 0;
            // 
            // txtCKDT_KHAM_RANG_HAM_MAT
            // 
            this.txtCKDT_KHAM_RANG_HAM_MAT.Location = new System.Drawing.Point(0, 0);
            this.txtCKDT_KHAM_RANG_HAM_MAT.Name = "txtCKDT_KHAM_RANG_HAM_MAT";
            this.txtCKDT_KHAM_RANG_HAM_MAT.Size = new System.Drawing.Size(100, 20);
            this.txtCKDT_KHAM_RANG_HAM_MAT.TabIndex = 0;
            // 
            // lblNOI_KHOA_THAN_TN_SD
            // 
            this.lblNOI_KHOA_THAN_TN_SD.Location = new System.Drawing.Point(0, 0);
            this.lblNOI_KHOA_THAN_TN_SD.Name = "lblNOI_KHOA_THAN_TN_SD";
            this.lblNOI_KHOA_THAN_TN_SD.Size = new System.Drawing.Size(100, 23);
            this.lblNOI_KHOA_THAN_TN_SD.TabIndex = 0;
            // 
            // lblNOI_KHOA_THAN_TN_SD_PL
            // 
            this.lblNOI_KHOA_THAN_TN_SD_PL.Location = new System.Drawing.Point(0, 0);
            this.lblNOI_KHOA_THAN_TN_SD_PL.Name = "lblNOI_KHOA_THAN_TN_SD_PL";
            this.lblNOI_KHOA_THAN_TN_SD_PL.Size = new System.Drawing.Size(100, 23);
            this.lblNOI_KHOA_THAN_TN_SD_PL.TabIndex = 0;
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(87, 52);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(85, 15);
            this.label96.TabIndex = 7;
            this.label96.Text = "Đường dẫn file";
            //
            // label97
            //
            this.label97.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(735, 52);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(89, 15);
            this.label97.TabIndex = 7;
            this.label97.Text = "Danh sách XML";
            //
            // label98
            //
            this.label98.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(1229, 53);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(65, 15);
            this.label98.TabIndex = 7;
            this.label98.Text = "Sửa dữ liệu";
            //
            // label99
            //
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.Blue;
            this.label99.Location = new System.Drawing.Point(551, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(363, 30);
            this.label99.TabIndex = 7;
            this.label99.Text = "NHẬP DỮ LIỆU TỪ FILE EXCEL MẪU";
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1433, 748);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Đẩy dữ liệu khám sức khỏe Bộ Y tế - Hotline: Nguyễn Văn An - 090.000.00.00 - " +
    "0900.00.0000";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage_Login.ResumeLayout(false);
            this.tabPage_Login.PerformLayout();
            this.tabPage_Inport_Excel.ResumeLayout(false);
            this.tabPage_Inport_Excel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Excel)).EndInit();
            this.tabXML1.ResumeLayout(false);
            this.tabXML1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabXML2_XML3.ResumeLayout(false);
            this.grpXML6.ResumeLayout(false);
            this.grpXML6.PerformLayout();
            this.grpXML5.ResumeLayout(false);
            this.grpXML5.PerformLayout();
            this.grpXML4.ResumeLayout(false);
            this.grpXML4.PerformLayout();
            this.grpXML2.ResumeLayout(false);
            this.grpXML2.PerformLayout();
            this.grpXML3.ResumeLayout(false);
            this.grpXML3.PerformLayout();
            this.tabXML4_XML5_XML6.ResumeLayout(false);
            this.groupBoxXML7Duoi6.ResumeLayout(false);
            this.groupBoxXML7Duoi6.PerformLayout();
            this.groupBoxXMl7Tren18.ResumeLayout(false);
            this.groupBoxXMl7Tren18.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabXML8_XML9.ResumeLayout(false);
            this.tlpXML8_9.ResumeLayout(false);
            this.grpXML8.ResumeLayout(false);
            this.grpXML8.PerformLayout();
            this.grpXML9.ResumeLayout(false);
            this.pnlXML9Scroll.ResumeLayout(false);
            this.pnlXML9Scroll.PerformLayout();
            this.tabXML10_XML11_XML12.ResumeLayout(false);
            this.gbXML12.ResumeLayout(false);
            this.gbXML12.PerformLayout();
            this.gbXML11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXML11)).EndInit();
            this.gbXML10.ResumeLayout(false);
            this.gbXML10.PerformLayout();
            this.tabPage_API.ResumeLayout(false);
            this.tabPage_Log.ResumeLayout(false);
            this.tabPage_Log.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
