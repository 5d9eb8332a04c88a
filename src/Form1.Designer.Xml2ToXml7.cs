/*
 * Sets position, size, tab order and captions for the vital-signs group and the clinical-exam tab,
 * and wires their event handlers.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;
using ExcelDataReader;

namespace KhamSucKhoeLuuDong
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control field used here must already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lblMA_GTIN_CSKCB.Size = new System.Drawing.Size(95, 15);
            this.lblMA_GTIN_CSKCB.TabIndex = 2;
            this.lblMA_GTIN_CSKCB.Text = "Mã GTIN CSKCB:";
            //
            // lblMA_LK
            //
            this.lblMA_LK.AutoSize = true;
            this.lblMA_LK.Location = new System.Drawing.Point(329, 27);
            this.lblMA_LK.Name = "lblMA_LK";
            this.lblMA_LK.Size = new System.Drawing.Size(68, 15);
            this.lblMA_LK.TabIndex = 4;
            this.lblMA_LK.Text = "Mã lliên kết";
            //
            // txtMA_LK
            //
            this.txtMA_LK.Location = new System.Drawing.Point(333, 45);
            this.txtMA_LK.Name = "txtMA_LK";
            this.txtMA_LK.Size = new System.Drawing.Size(132, 23);
            this.txtMA_LK.TabIndex = 5;
            //
            // lblMA_LOAI_KCB
            //
            this.lblMA_LOAI_KCB.AutoSize = true;
            this.lblMA_LOAI_KCB.Location = new System.Drawing.Point(475, 74);
            this.lblMA_LOAI_KCB.Name = "lblMA_LOAI_KCB";
            this.lblMA_LOAI_KCB.Size = new System.Drawing.Size(73, 15);
            this.lblMA_LOAI_KCB.TabIndex = 10;
            this.lblMA_LOAI_KCB.Text = "Mã loại KCB:";
            //
            // lblNGAY_VAO
            //
            this.lblNGAY_VAO.AutoSize = true;
            this.lblNGAY_VAO.Location = new System.Drawing.Point(473, 24);
            this.lblNGAY_VAO.Name = "lblNGAY_VAO";
            this.lblNGAY_VAO.Size = new System.Drawing.Size(57, 15);
            this.lblNGAY_VAO.TabIndex = 12;
            this.lblNGAY_VAO.Text = "Ngày vào";
            //
            // lblTYPE
            //
            this.lblTYPE.AutoSize = true;
            this.lblTYPE.Location = new System.Drawing.Point(774, 27);
            this.lblTYPE.Name = "lblTYPE";
            this.lblTYPE.Size = new System.Drawing.Size(123, 15);
            this.lblTYPE.TabIndex = 14;
            this.lblTYPE.Text = "Loại đối tượng (Type):";
            //
            // txtTYPE
            //
            this.txtTYPE.Location = new System.Drawing.Point(777, 45);
            this.txtTYPE.Name = "txtTYPE";
            this.txtTYPE.Size = new System.Drawing.Size(231, 23);
            this.txtTYPE.TabIndex = 15;
            //
            // grpXML3
            //
            this.grpXML3.Controls.Add(this.lblNHIET_DO);
            this.grpXML3.Controls.Add(this.txtNHIET_DO);
            this.grpXML3.Controls.Add(this.lblDGDHST_NHIET_DO);
            this.grpXML3.Controls.Add(this.txtDGDHST_NHIET_DO);
            this.grpXML3.Controls.Add(this.lblMACH);
            this.grpXML3.Controls.Add(this.txtMACH);
            this.grpXML3.Controls.Add(this.lblDGDHST_MACH);
            this.grpXML3.Controls.Add(this.txtDGDHST_MACH);
            this.grpXML3.Controls.Add(this.lblNHIP_THO);
            this.grpXML3.Controls.Add(this.txtNHIP_THO);
            this.grpXML3.Controls.Add(this.lblDGDHST_NHIP_THO);
            this.grpXML3.Controls.Add(this.txtDGDHST_NHIP_THO);
            this.grpXML3.Location = new System.Drawing.Point(9, 166);
            this.grpXML3.Name = "grpXML3";
            this.grpXML3.Size = new System.Drawing.Size(1014, 91);
            this.grpXML3.TabIndex = 1;
            this.grpXML3.TabStop = false;
            this.grpXML3.Text = "XML3 - Đánh Giá Dấu Hiệu Sinh Tồn";
            //
            // lblNHIET_DO
            //
            this.lblNHIET_DO.AutoSize = true;
            this.lblNHIET_DO.Location = new System.Drawing.Point(10, 27);
            this.lblNHIET_DO.Name = "lblNHIET_DO";
            this.lblNHIET_DO.Size = new System.Drawing.Size(80, 15);
            this.lblNHIET_DO.TabIndex = 0;
            this.lblNHIET_DO.Text = "Nhiệt độ (°C):";
            //
            // txtNHIET_DO
            //
            this.txtNHIET_DO.Location = new System.Drawing.Point(12, 45);
            this.txtNHIET_DO.Name = "txtNHIET_DO";
            this.txtNHIET_DO.Size = new System.Drawing.Size(78, 23);
            this.txtNHIET_DO.TabIndex = 1;
            //
            // lblDGDHST_NHIET_DO
            //
            this.lblDGDHST_NHIET_DO.AutoSize = true;
            this.lblDGDHST_NHIET_DO.Location = new System.Drawing.Point(124, 28);
            this.lblDGDHST_NHIET_DO.Name = "lblDGDHST_NHIET_DO";
            this.lblDGDHST_NHIET_DO.Size = new System.Drawing.Size(104, 15);
            this.lblDGDHST_NHIET_DO.TabIndex = 2;
            this.lblDGDHST_NHIET_DO.Text = "Đánh giá nhiệt độ:";
            //
            // txtDGDHST_NHIET_DO
            //
            this.txtDGDHST_NHIET_DO.Location = new System.Drawing.Point(127, 46);
            this.txtDGDHST_NHIET_DO.Name = "txtDGDHST_NHIET_DO";
            this.txtDGDHST_NHIET_DO.Size = new System.Drawing.Size(101, 23);
            this.txtDGDHST_NHIET_DO.TabIndex = 3;
            //
            // lblMACH
            //
            this.lblMACH.AutoSize = true;
            this.lblMACH.Location = new System.Drawing.Point(260, 25);
            this.lblMACH.Name = "lblMACH";
            this.lblMACH.Size = new System.Drawing.Size(99, 15);
            this.lblMACH.TabIndex = 4;
            this.lblMACH.Text = "Mạch (Huyết áp):";
            //
            // txtMACH
            //
            this.txtMACH.Location = new System.Drawing.Point(263, 46);
            this.txtMACH.Name = "txtMACH";
            this.txtMACH.Size = new System.Drawing.Size(96, 23);
            this.txtMACH.TabIndex = 5;
            //
            // lblDGDHST_MACH
            //
            this.lblDGDHST_MACH.AutoSize = true;
            this.lblDGDHST_MACH.Location = new System.Drawing.Point(397, 28);
            this.lblDGDHST_MACH.Name = "lblDGDHST_MACH";
            this.lblDGDHST_MACH.Size = new System.Drawing.Size(90, 15);
            this.lblDGDHST_MACH.TabIndex = 6;
            this.lblDGDHST_MACH.Text = "Đánh giá mạch:";
            //
            // txtDGDHST_MACH
            //
            this.txtDGDHST_MACH.Location = new System.Drawing.Point(400, 46);
            this.txtDGDHST_MACH.Name = "txtDGDHST_MACH";
            this.txtDGDHST_MACH.Size = new System.Drawing.Size(87, 23);
            this.txtDGDHST_MACH.TabIndex = 7;
            //
            // lblNHIP_THO
            //
            this.lblNHIP_THO.AutoSize = true;
            this.lblNHIP_THO.Location = new System.Drawing.Point(527, 27);
            this.lblNHIP_THO.Name = "lblNHIP_THO";
            this.lblNHIP_THO.Size = new System.Drawing.Size(114, 15);
            this.lblNHIP_THO.TabIndex = 8;
            this.lblNHIP_THO.Text = "Nhịp thở (lần/phút):";
            //
            // txtNHIP_THO
            //
            this.txtNHIP_THO.Location = new System.Drawing.Point(530, 45);
            this.txtNHIP_THO.Name = "txtNHIP_THO";
            this.txtNHIP_THO.Size = new System.Drawing.Size(111, 23);
            this.txtNHIP_THO.TabIndex = 9;
            //
            // lblDGDHST_NHIP_THO
            //
            this.lblDGDHST_NHIP_THO.AutoSize = true;
            this.lblDGDHST_NHIP_THO.Location = new System.Drawing.Point(666, 27);
            this.lblDGDHST_NHIP_THO.Name = "lblDGDHST_NHIP_THO";
            this.lblDGDHST_NHIP_THO.Size = new System.Drawing.Size(105, 15);
            this.lblDGDHST_NHIP_THO.TabIndex = 10;
            this.lblDGDHST_NHIP_THO.Text = "Đánh giá nhịp thở:";
            //
            // txtDGDHST_NHIP_THO
            //
            this.txtDGDHST_NHIP_THO.Location = new System.Drawing.Point(669, 45);
            this.txtDGDHST_NHIP_THO.Name = "txtDGDHST_NHIP_THO";
            this.txtDGDHST_NHIP_THO.Size = new System.Drawing.Size(102, 23);
            this.txtDGDHST_NHIP_THO.TabIndex = 11;
            //
            // tabXML4_XML5_XML6
            //
            this.tabXML4_XML5_XML6.Controls.Add(this.groupBoxXML7Duoi6);
            this.tabXML4_XML5_XML6.Controls.Add(this.groupBoxXMl7Tren18);
            this.tabXML4_XML5_XML6.Controls.Add(this.groupBox3);
            this.tabXML4_XML5_XML6.Location = new System.Drawing.Point(4, 24);
            this.tabXML4_XML5_XML6.Name = "tabXML4_XML5_XML6";
            this.tabXML4_XML5_XML6.Size = new System.Drawing.Size(1425, 720);
            this.tabXML4_XML5_XML6.TabIndex = 3;
            this.tabXML4_XML5_XML6.Text = "Khám lâm sàng";
            this.tabXML4_XML5_XML6.UseVisualStyleBackColor = true;
            //
            // groupBoxXML7Duoi6
            //
            this.groupBoxXML7Duoi6.Controls.Add(this.lblMAU_SAC_DA);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtMAU_SAC_DA);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblLONG_BAN_TAY);
            this.groupBoxXML7Duoi6.Controls.Add(this.label39);
            this.groupBoxXML7Duoi6.Controls.Add(this.label35);
            this.groupBoxXML7Duoi6.Controls.Add(this.label62);
            this.groupBoxXML7Duoi6.Controls.Add(this.label75);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblTHO_RUT_LOM_LONG_NGUC);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHINH_DANG_BUNG_RON);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtQUAN_SAT_DANG_DI);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTHO_RUT_LOM_LONG_NGUC);
            this.groupBoxXML7Duoi6.Controls.Add(this.label77);
            this.groupBoxXML7Duoi6.Controls.Add(this.label74);
            this.groupBoxXML7Duoi6.Controls.Add(this.label64);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtKHOP_HANG);
            this.groupBoxXML7Duoi6.Controls.Add(this.label61);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtGAN_LACH_TO);
            this.groupBoxXML7Duoi6.Controls.Add(this.label73);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTIENG_THO_BAT_THUONG);
            this.groupBoxXML7Duoi6.Controls.Add(this.label78);
            this.groupBoxXML7Duoi6.Controls.Add(this.label72);
            this.groupBoxXML7Duoi6.Controls.Add(this.label68);
            this.groupBoxXML7Duoi6.Controls.Add(this.label67);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtPHAN_XA_NAM);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblNHIP_THO_KHONG_DEU);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtKIEM_TRA_LUNG_COT_SONG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTIENG_TIM);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtVAN_DONG_KHONG_DOI_XUNG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtNAM_MIENG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtMACH_NGOAI_VI);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtNHIP_THO_KHONG_DEU);
            this.groupBoxXML7Duoi6.Controls.Add(this.label60);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblPHAN_XA_MORO);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTRUONG_LUC_CO);
            this.groupBoxXML7Duoi6.Controls.Add(this.label71);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtPHAN_XA_MORO);
            this.groupBoxXML7Duoi6.Controls.Add(this.label76);
            this.groupBoxXML7Duoi6.Controls.Add(this.label66);
            this.groupBoxXML7Duoi6.Controls.Add(this.label70);
            this.groupBoxXML7Duoi6.Controls.Add(this.label59);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtCO_QUAN_SINH_DUC_NGOAI);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblSUY_HO_HAP);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtPHAN_XA_CO);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtVI_TRI_MOM_TIM);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtKHOI_BAT_THUONG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtSAU_MANG_BAM_LO);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtSUY_HO_HAP);
            this.groupBoxXML7Duoi6.Controls.Add(this.label95);
            this.groupBoxXML7Duoi6.Controls.Add(this.label26);
            this.groupBoxXML7Duoi6.Controls.Add(this.label21);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtRANG_SUA_SO_SINH);
            this.groupBoxXML7Duoi6.Controls.Add(this.label69);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtCHAY_NUOC_MUI);
            this.groupBoxXML7Duoi6.Controls.Add(this.label65);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtLO_HAU_MON);
            this.groupBoxXML7Duoi6.Controls.Add(this.label58);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtNGHE_PHOI);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblTU_CHI_KHOP);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtCAM_NHO_TUT_VE_SAU);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTU_CHI_KHOP);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtDAP_UNG_AM_THANH);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtMI_MAT_KET_MAC);
            this.groupBoxXML7Duoi6.Controls.Add(this.label57);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtDINH_THANG_LUOI);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblPHAN_XA_BU);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtPHAN_XA_BU);
            this.groupBoxXML7Duoi6.Controls.Add(this.label56);
            this.groupBoxXML7Duoi6.Controls.Add(this.label38);
            this.groupBoxXML7Duoi6.Controls.Add(this.label31);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHINH_DANG_LUOI);
            this.groupBoxXML7Duoi6.Controls.Add(this.label25);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHINH_DANG_MIENG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHINH_DANG_MUI);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTAI_MANG_NHI);
            this.groupBoxXML7Duoi6.Controls.Add(this.label20);
            this.groupBoxXML7Duoi6.Controls.Add(this.label37);
            this.groupBoxXML7Duoi6.Controls.Add(this.label30);
            this.groupBoxXML7Duoi6.Controls.Add(this.label24);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtVI_TRI_HAI_MAT);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHONG);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtCHAY_MU_NUOC_TAI);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtDONG_TU);
            this.groupBoxXML7Duoi6.Controls.Add(this.label18);
            this.groupBoxXML7Duoi6.Controls.Add(this.label36);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtNGHET_MUI);
            this.groupBoxXML7Duoi6.Controls.Add(this.label22);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtKHOI_SUNG_SAU_TAI);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtKHOI_BAT_THUONG_DAU_CO);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtLAC_MAT);
            this.groupBoxXML7Duoi6.Controls.Add(this.label3);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtVAN_DONG_CO);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblHINH_DANG_DAU);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtHINH_DANG_DAU);
            this.groupBoxXML7Duoi6.Controls.Add(this.lblTHOP);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtTHOP);
            this.groupBoxXML7Duoi6.Controls.Add(this.txtLONG_BAN_TAY);
            this.groupBoxXML7Duoi6.Location = new System.Drawing.Point(8, 17);
            this.groupBoxXML7Duoi6.Name = "groupBoxXML7Duoi6";
            this.groupBoxXML7Duoi6.Size = new System.Drawing.Size(1404, 309);
            this.groupBoxXML7Duoi6.TabIndex = 59;
            this.groupBoxXML7Duoi6.TabStop = false;
            this.groupBoxXML7Duoi6.Text = "Dưới 6 tuổi";
            this.groupBoxXML7Duoi6.Enter += new System.EventHandler(this.groupBoxXML7Duoi6_Enter);
            //
            // lblMAU_SAC_DA
            //
            this.lblMAU_SAC_DA.AutoSize = true;
            this.lblMAU_SAC_DA.Location = new System.Drawing.Point(13, 28);
            this.lblMAU_SAC_DA.Name = "lblMAU_SAC_DA";
            this.lblMAU_SAC_DA.Size = new System.Drawing.Size(70, 15);
            this.lblMAU_SAC_DA.TabIndex = 0;
            this.lblMAU_SAC_DA.Text = "Màu sắc da:";
            //
            // txtMAU_SAC_DA
            //
            this.txtMAU_SAC_DA.AcceptsReturn = true;
            this.txtMAU_SAC_DA.Location = new System.Drawing.Point(86, 25);
            this.txtMAU_SAC_DA.Name = "txtMAU_SAC_DA";
            this.txtMAU_SAC_DA.Size = new System.Drawing.Size(72, 23);
            this.txtMAU_SAC_DA.TabIndex = 1;
            //
            // lblLONG_BAN_TAY
            //
            this.lblLONG_BAN_TAY.AutoSize = true;
            this.lblLONG_BAN_TAY.Location = new System.Drawing.Point(176, 28);
            this.lblLONG_BAN_TAY.Name = "lblLONG_BAN_TAY";
            this.lblLONG_BAN_TAY.Size = new System.Drawing.Size(79, 15);
            this.lblLONG_BAN_TAY.TabIndex = 2;
            this.lblLONG_BAN_TAY.Text = "Lòng bàn tay:";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(861, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(95, 15);
            this.label39.TabIndex = 6;
            this.label39.Text = "Răng sữa sơ sinh";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(192, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 15);
            this.label35.TabIndex = 6;
            this.label35.Text = "Chảy nước mũi";
            this.label35.Click += new System.EventHandler(this.label35_Click);
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(1212, 247);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(97, 15);
            this.label62.TabIndex = 10;
            this.label62.Text = "Quan sát dáng đi";
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(5, 203);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(118, 15);
            this.label75.TabIndex = 10;
            this.label75.Text = "Hình dáng bụng, rốn";
            //
            // lblTHO_RUT_LOM_LONG_NGUC
            //
            this.lblTHO_RUT_LOM_LONG_NGUC.AutoSize = true;
            this.lblTHO_RUT_LOM_LONG_NGUC.Location = new System.Drawing.Point(1096, 145);
            this.lblTHO_RUT_LOM_LONG_NGUC.Name = "lblTHO_RUT_LOM_LONG_NGUC";
            this.lblTHO_RUT_LOM_LONG_NGUC.Size = new System.Drawing.Size(111, 15);
            this.lblTHO_RUT_LOM_LONG_NGUC.TabIndex = 10;
            this.lblTHO_RUT_LOM_LONG_NGUC.Text = "Thở rút lõm LNgực:";
            //
            // txtHINH_DANG_BUNG_RON
            //
            this.txtHINH_DANG_BUNG_RON.Location = new System.Drawing.Point(125, 200);
            this.txtHINH_DANG_BUNG_RON.Name = "txtHINH_DANG_BUNG_RON";
            this.txtHINH_DANG_BUNG_RON.Size = new System.Drawing.Size(100, 23);
            this.txtHINH_DANG_BUNG_RON.TabIndex = 11;
            //
            // txtQUAN_SAT_DANG_DI
            //
            this.txtQUAN_SAT_DANG_DI.Location = new System.Drawing.Point(1311, 244);
            this.txtQUAN_SAT_DANG_DI.Name = "txtQUAN_SAT_DANG_DI";
            this.txtQUAN_SAT_DANG_DI.Size = new System.Drawing.Size(82, 23);
            this.txtQUAN_SAT_DANG_DI.TabIndex = 11;
            //
            // txtTHO_RUT_LOM_LONG_NGUC
            //
            this.txtTHO_RUT_LOM_LONG_NGUC.Location = new System.Drawing.Point(1216, 142);
            this.txtTHO_RUT_LOM_LONG_NGUC.Name = "txtTHO_RUT_LOM_LONG_NGUC";
            this.txtTHO_RUT_LOM_LONG_NGUC.Size = new System.Drawing.Size(100, 23);
            this.txtTHO_RUT_LOM_LONG_NGUC.TabIndex = 11;
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(509, 247);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 15);
            this.label77.TabIndex = 8;
            this.label77.Text = "Khớp háng";
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(238, 206);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(70, 15);
            this.label74.TabIndex = 8;
            this.label74.Text = "Gan, lách to";
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 170);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(120, 15);
            this.label64.TabIndex = 8;
            this.label64.Text = "Tiếng thở bất thường";
            //
            // txtKHOP_HANG
            //
            this.txtKHOP_HANG.Location = new System.Drawing.Point(577, 244);
            this.txtKHOP_HANG.Name = "txtKHOP_HANG";
            this.txtKHOP_HANG.Size = new System.Drawing.Size(73, 23);
            this.txtKHOP_HANG.TabIndex = 9;
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(232, 135);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(70, 15);
            this.label61.TabIndex = 8;
            this.label61.Text = "Nấm miệng";
            //
            // txtGAN_LACH_TO
            //
            this.txtGAN_LACH_TO.Location = new System.Drawing.Point(314, 200);
            this.txtGAN_LACH_TO.Name = "txtGAN_LACH_TO";
            this.txtGAN_LACH_TO.Size = new System.Drawing.Size(73, 23);
            this.txtGAN_LACH_TO.TabIndex = 9;
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(4, 244);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(75, 15);
            this.label73.TabIndex = 8;
            this.label73.Text = "Phản xạ nắm";
            //
            // txtTIENG_THO_BAT_THUONG
            //
            this.txtTIENG_THO_BAT_THUONG.Location = new System.Drawing.Point(136, 167);
            this.txtTIENG_THO_BAT_THUONG.Name = "txtTIENG_THO_BAT_THUONG";
            this.txtTIENG_THO_BAT_THUONG.Size = new System.Drawing.Size(73, 23);
            this.txtTIENG_THO_BAT_THUONG.TabIndex = 9;
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(832, 244);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(130, 15);
            this.label78.TabIndex = 8;
            this.label78.Text = "Kiểm tra lưng, cột sống";
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(1016, 215);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(144, 15);
            this.label72.TabIndex = 8;
            this.label72.Text = "Vận động không đối xứng";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(1002, 179);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(57, 15);
            this.label68.TabIndex = 8;
            this.label68.Text = "Nghe tim";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(788, 179);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(82, 15);
            this.label67.TabIndex = 8;
            this.label67.Text = "Mạch ngoại vi";
            //
            // txtPHAN_XA_NAM
            //
            this.txtPHAN_XA_NAM.Location = new System.Drawing.Point(82, 239);
            this.txtPHAN_XA_NAM.Name = "txtPHAN_XA_NAM";
            this.txtPHAN_XA_NAM.Size = new System.Drawing.Size(76, 23);
            this.txtPHAN_XA_NAM.TabIndex = 9;
            //
            // lblNHIP_THO_KHONG_DEU
            //
            this.lblNHIP_THO_KHONG_DEU.AutoSize = true;
            this.lblNHIP_THO_KHONG_DEU.Location = new System.Drawing.Point(883, 142);
            this.lblNHIP_THO_KHONG_DEU.Name = "lblNHIP_THO_KHONG_DEU";
            this.lblNHIP_THO_KHONG_DEU.Size = new System.Drawing.Size(117, 15);
            this.lblNHIP_THO_KHONG_DEU.TabIndex = 8;
            this.lblNHIP_THO_KHONG_DEU.Text = "Nhịp thở không đều:";
            //
            // txtKIEM_TRA_LUNG_COT_SONG
            //
            this.txtKIEM_TRA_LUNG_COT_SONG.Location = new System.Drawing.Point(965, 242);
            this.txtKIEM_TRA_LUNG_COT_SONG.Name = "txtKIEM_TRA_LUNG_COT_SONG";
            this.txtKIEM_TRA_LUNG_COT_SONG.Size = new System.Drawing.Size(70, 23);
            this.txtKIEM_TRA_LUNG_COT_SONG.TabIndex = 9;
            //
            // txtTIENG_TIM
            //
            this.txtTIENG_TIM.Location = new System.Drawing.Point(1065, 174);
            this.txtTIENG_TIM.Name = "txtTIENG_TIM";
            this.txtTIENG_TIM.Size = new System.Drawing.Size(70, 23);
            this.txtTIENG_TIM.TabIndex = 9;
            //
            // txtVAN_DONG_KHONG_DOI_XUNG
            //
            this.txtVAN_DONG_KHONG_DOI_XUNG.Location = new System.Drawing.Point(1160, 210);
            this.txtVAN_DONG_KHONG_DOI_XUNG.Name = "txtVAN_DONG_KHONG_DOI_XUNG";
            this.txtVAN_DONG_KHONG_DOI_XUNG.Size = new System.Drawing.Size(70, 23);
            this.txtVAN_DONG_KHONG_DOI_XUNG.TabIndex = 9;
            //
            // txtNAM_MIENG
            //
            this.txtNAM_MIENG.Location = new System.Drawing.Point(307, 132);
            this.txtNAM_MIENG.Name = "txtNAM_MIENG";
            this.txtNAM_MIENG.Size = new System.Drawing.Size(73, 23);
            this.txtNAM_MIENG.TabIndex = 9;
            //
            // txtMACH_NGOAI_VI
            //
            this.txtMACH_NGOAI_VI.Location = new System.Drawing.Point(885, 174);
            this.txtMACH_NGOAI_VI.Name = "txtMACH_NGOAI_VI";
            this.txtMACH_NGOAI_VI.Size = new System.Drawing.Size(70, 23);
            this.txtMACH_NGOAI_VI.TabIndex = 9;
            //
            // txtNHIP_THO_KHONG_DEU
            //
            this.txtNHIP_THO_KHONG_DEU.Location = new System.Drawing.Point(1013, 139);
            this.txtNHIP_THO_KHONG_DEU.Name = "txtNHIP_THO_KHONG_DEU";
            this.txtNHIP_THO_KHONG_DEU.Size = new System.Drawing.Size(70, 23);
            this.txtNHIP_THO_KHONG_DEU.TabIndex = 9;
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(345, 245);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(80, 15);
            this.label60.TabIndex = 16;
            this.label60.Text = "Trương lực cơ";
            //
            // lblPHAN_XA_MORO
            //
            this.lblPHAN_XA_MORO.AutoSize = true;
            this.lblPHAN_XA_MORO.Location = new System.Drawing.Point(178, 245);
            this.lblPHAN_XA_MORO.Name = "lblPHAN_XA_MORO";
            this.lblPHAN_XA_MORO.Size = new System.Drawing.Size(83, 15);
            this.lblPHAN_XA_MORO.TabIndex = 16;
            this.lblPHAN_XA_MORO.Text = "Phản xạ Moro:";
            //
            // txtTRUONG_LUC_CO
            //
            this.txtTRUONG_LUC_CO.Location = new System.Drawing.Point(426, 242);
            this.txtTRUONG_LUC_CO.Name = "txtTRUONG_LUC_CO";
            this.txtTRUONG_LUC_CO.Size = new System.Drawing.Size(71, 23);
            this.txtTRUONG_LUC_CO.TabIndex = 17;
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(793, 212);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(133, 15);
            this.label71.TabIndex = 12;
            this.label71.Text = "Cơ quan sinh dục ngoài";
            //
            // txtPHAN_XA_MORO
            //
            this.txtPHAN_XA_MORO.Location = new System.Drawing.Point(260, 241);
            this.txtPHAN_XA_MORO.Name = "txtPHAN_XA_MORO";
            this.txtPHAN_XA_MORO.Size = new System.Drawing.Size(71, 23);
            this.txtPHAN_XA_MORO.TabIndex = 17;
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(665, 245);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(64, 15);
            this.label76.TabIndex = 12;
            this.label76.Text = "Phản xạ cơ";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(603, 176);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(84, 15);
            this.label66.TabIndex = 12;
            this.label66.Text = "Vị trí mỏm tim";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(414, 210);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(93, 15);
            this.label70.TabIndex = 12;
            this.label70.Text = "Khối bất thường";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(627, 140);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(176, 15);
            this.label59.TabIndex = 12;
            this.label59.Text = "Vết sâu, mảng bám, lỗ trên răng";
            //
            // txtCO_QUAN_SINH_DUC_NGOAI
            //
            this.txtCO_QUAN_SINH_DUC_NGOAI.Location = new System.Drawing.Point(924, 209);
            this.txtCO_QUAN_SINH_DUC_NGOAI.Name = "txtCO_QUAN_SINH_DUC_NGOAI";
            this.txtCO_QUAN_SINH_DUC_NGOAI.Size = new System.Drawing.Size(80, 23);
            this.txtCO_QUAN_SINH_DUC_NGOAI.TabIndex = 13;
            //
            // lblSUY_HO_HAP
            //
            this.lblSUY_HO_HAP.AutoSize = true;
            this.lblSUY_HO_HAP.Location = new System.Drawing.Point(238, 172);
            this.lblSUY_HO_HAP.Name = "lblSUY_HO_HAP";
            this.lblSUY_HO_HAP.Size = new System.Drawing.Size(69, 15);
            this.lblSUY_HO_HAP.TabIndex = 12;
            this.lblSUY_HO_HAP.Text = "Suy hô hấp:";
            //
            // txtPHAN_XA_CO
            //
            this.txtPHAN_XA_CO.Location = new System.Drawing.Point(731, 242);
            this.txtPHAN_XA_CO.Name = "txtPHAN_XA_CO";
            this.txtPHAN_XA_CO.Size = new System.Drawing.Size(80, 23);
            this.txtPHAN_XA_CO.TabIndex = 13;
            //
            // txtVI_TRI_MOM_TIM
            //
            this.txtVI_TRI_MOM_TIM.Location = new System.Drawing.Point(696, 173);
            this.txtVI_TRI_MOM_TIM.Name = "txtVI_TRI_MOM_TIM";
            this.txtVI_TRI_MOM_TIM.Size = new System.Drawing.Size(80, 23);
            this.txtVI_TRI_MOM_TIM.TabIndex = 13;
            //
            // txtKHOI_BAT_THUONG
            //
            this.txtKHOI_BAT_THUONG.Location = new System.Drawing.Point(513, 207);
            this.txtKHOI_BAT_THUONG.Name = "txtKHOI_BAT_THUONG";
            this.txtKHOI_BAT_THUONG.Size = new System.Drawing.Size(80, 23);
            this.txtKHOI_BAT_THUONG.TabIndex = 13;
            //
            // txtSAU_MANG_BAM_LO
            //
            this.txtSAU_MANG_BAM_LO.Location = new System.Drawing.Point(799, 137);
            this.txtSAU_MANG_BAM_LO.Name = "txtSAU_MANG_BAM_LO";
            this.txtSAU_MANG_BAM_LO.Size = new System.Drawing.Size(80, 23);
            this.txtSAU_MANG_BAM_LO.TabIndex = 13;
            //
            // txtSUY_HO_HAP
            //
            this.txtSUY_HO_HAP.Location = new System.Drawing.Point(318, 169);
            this.txtSUY_HO_HAP.Name = "txtSUY_HO_HAP";
            this.txtSUY_HO_HAP.Size = new System.Drawing.Size(80, 23);
            this.txtSUY_HO_HAP.TabIndex = 13;
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(910, 66);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(114, 15);
            this.label95.TabIndex = 6;
            this.label95.Text = "Có khối sưng sau tai";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(690, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(125, 15);
            this.label26.TabIndex = 6;
            this.label26.Text = "Đáp ứng với âm thanh";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(105, 15);
            this.label21.TabIndex = 6;
            this.label21.Text = "Mí mắt và kết mạc";
            //
            // txtRANG_SUA_SO_SINH
            //
            this.txtRANG_SUA_SO_SINH.Location = new System.Drawing.Point(959, 98);
            this.txtRANG_SUA_SO_SINH.Name = "txtRANG_SUA_SO_SINH";
            this.txtRANG_SUA_SO_SINH.Size = new System.Drawing.Size(106, 23);
            this.txtRANG_SUA_SO_SINH.TabIndex = 7;
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(614, 213);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(71, 15);
            this.label69.TabIndex = 18;
            this.label69.Text = "Lỗ hậu môn";
            //
            // txtCHAY_NUOC_MUI
            //
            this.txtCHAY_NUOC_MUI.Location = new System.Drawing.Point(283, 95);
            this.txtCHAY_NUOC_MUI.Name = "txtCHAY_NUOC_MUI";
            this.txtCHAY_NUOC_MUI.Size = new System.Drawing.Size(68, 23);
            this.txtCHAY_NUOC_MUI.TabIndex = 7;
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(424, 177);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(63, 15);
            this.label65.TabIndex = 18;
            this.label65.Text = "Nghe phổi";
            //
            // txtLO_HAU_MON
            //
            this.txtLO_HAU_MON.Location = new System.Drawing.Point(683, 207);
            this.txtLO_HAU_MON.Name = "txtLO_HAU_MON";
            this.txtLO_HAU_MON.Size = new System.Drawing.Size(81, 23);
            this.txtLO_HAU_MON.TabIndex = 19;
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(394, 140);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(113, 15);
            this.label58.TabIndex = 18;
            this.label58.Text = "Cằm nhỏ, tụt về sau";
            //
            // txtNGHE_PHOI
            //
            this.txtNGHE_PHOI.Location = new System.Drawing.Point(493, 171);
            this.txtNGHE_PHOI.Name = "txtNGHE_PHOI";
            this.txtNGHE_PHOI.Size = new System.Drawing.Size(81, 23);
            this.txtNGHE_PHOI.TabIndex = 19;
            //
            // lblTU_CHI_KHOP
            //
            this.lblTU_CHI_KHOP.AutoSize = true;
            this.lblTU_CHI_KHOP.Location = new System.Drawing.Point(1049, 246);
            this.lblTU_CHI_KHOP.Name = "lblTU_CHI_KHOP";
            this.lblTU_CHI_KHOP.Size = new System.Drawing.Size(73, 15);
            this.lblTU_CHI_KHOP.TabIndex = 18;
            this.lblTU_CHI_KHOP.Text = "Tứ chi khớp:";
            //
            // txtCAM_NHO_TUT_VE_SAU
            //
            this.txtCAM_NHO_TUT_VE_SAU.Location = new System.Drawing.Point(517, 134);
            this.txtCAM_NHO_TUT_VE_SAU.Name = "txtCAM_NHO_TUT_VE_SAU";
            this.txtCAM_NHO_TUT_VE_SAU.Size = new System.Drawing.Size(81, 23);
            this.txtCAM_NHO_TUT_VE_SAU.TabIndex = 19;
            //
            // txtTU_CHI_KHOP
            //
            this.txtTU_CHI_KHOP.Location = new System.Drawing.Point(1125, 240);
            this.txtTU_CHI_KHOP.Name = "txtTU_CHI_KHOP";
            this.txtTU_CHI_KHOP.Size = new System.Drawing.Size(54, 23);
            this.txtTU_CHI_KHOP.TabIndex = 19;
            //
            // txtDAP_UNG_AM_THANH
            //
            this.txtDAP_UNG_AM_THANH.Location = new System.Drawing.Point(815, 61);
            this.txtDAP_UNG_AM_THANH.Name = "txtDAP_UNG_AM_THANH";
            this.txtDAP_UNG_AM_THANH.Size = new System.Drawing.Size(97, 23);
            this.txtDAP_UNG_AM_THANH.TabIndex = 7;
            //
            // txtMI_MAT_KET_MAC
            //
            this.txtMI_MAT_KET_MAC.Location = new System.Drawing.Point(117, 57);
            this.txtMI_MAT_KET_MAC.Name = "txtMI_MAT_KET_MAC";
            this.txtMI_MAT_KET_MAC.Size = new System.Drawing.Size(97, 23);
            this.txtMI_MAT_KET_MAC.TabIndex = 7;
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 135);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(89, 15);
            this.label57.TabIndex = 14;
            this.label57.Text = "Dính thắng lưỡi";
            //
            // txtDINH_THANG_LUOI
            //
            this.txtDINH_THANG_LUOI.Location = new System.Drawing.Point(106, 132);
            this.txtDINH_THANG_LUOI.Name = "txtDINH_THANG_LUOI";
            this.txtDINH_THANG_LUOI.Size = new System.Drawing.Size(120, 23);
            this.txtDINH_THANG_LUOI.TabIndex = 15;
            //
            // lblPHAN_XA_BU
            //
            this.lblPHAN_XA_BU.AutoSize = true;
            this.lblPHAN_XA_BU.Location = new System.Drawing.Point(1239, 215);
            this.lblPHAN_XA_BU.Name = "lblPHAN_XA_BU";
            this.lblPHAN_XA_BU.Size = new System.Drawing.Size(68, 15);
            this.lblPHAN_XA_BU.TabIndex = 14;
            this.lblPHAN_XA_BU.Text = "Phản xạ bú:";
            //
            // txtPHAN_XA_BU
            //
            this.txtPHAN_XA_BU.Location = new System.Drawing.Point(1313, 212);
            this.txtPHAN_XA_BU.Name = "txtPHAN_XA_BU";
            this.txtPHAN_XA_BU.Size = new System.Drawing.Size(60, 23);
            this.txtPHAN_XA_BU.TabIndex = 15;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(1091, 103);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(86, 15);
            this.label56.TabIndex = 6;
            this.label56.Text = "Hình dạng lưỡi";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(699, 103);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 15);
            this.label38.TabIndex = 6;
            this.label38.Text = "Hình dạng miệng";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 96);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 15);
            this.label31.TabIndex = 6;
            this.label31.Text = "Hình dạng mũi";
            //
            // txtHINH_DANG_LUOI
            //
            this.txtHINH_DANG_LUOI.Location = new System.Drawing.Point(1184, 98);
            this.txtHINH_DANG_LUOI.Name = "txtHINH_DANG_LUOI";
            this.txtHINH_DANG_LUOI.Size = new System.Drawing.Size(86, 23);
            this.txtHINH_DANG_LUOI.TabIndex = 7;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(514, 64);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 15);
            this.label25.TabIndex = 6;
            this.label25.Text = "Tai và màng nhĩ";
            //
            // txtHINH_DANG_MIENG
            //
            this.txtHINH_DANG_MIENG.Location = new System.Drawing.Point(801, 100);
            this.txtHINH_DANG_MIENG.Name = "txtHINH_DANG_MIENG";
            this.txtHINH_DANG_MIENG.Size = new System.Drawing.Size(43, 23);
            this.txtHINH_DANG_MIENG.TabIndex = 7;
            //
            // txtHINH_DANG_MUI
            //
            this.txtHINH_DANG_MUI.Location = new System.Drawing.Point(99, 93);
            this.txtHINH_DANG_MUI.Name = "txtHINH_DANG_MUI";
            this.txtHINH_DANG_MUI.Size = new System.Drawing.Size(77, 23);
            this.txtHINH_DANG_MUI.TabIndex = 7;
            //
            // txtTAI_MANG_NHI
            //
            this.txtTAI_MANG_NHI.Location = new System.Drawing.Point(608, 61);
            this.txtTAI_MANG_NHI.Name = "txtTAI_MANG_NHI";
            this.txtTAI_MANG_NHI.Size = new System.Drawing.Size(72, 23);
            this.txtTAI_MANG_NHI.TabIndex = 7;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(1125, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 15);
            this.label20.TabIndex = 6;
            this.label20.Text = "Vị trí hai mắt";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(556, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 15);
            this.label37.TabIndex = 6;
            this.label37.Text = "Họng";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(1143, 66);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(152, 15);
            this.label30.TabIndex = 6;
            this.label30.Text = "Dấu hiệu chảy mủ, nước tai";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(375, 64);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 15);
            this.label24.TabIndex = 6;
            this.label24.Text = "Đồng tử ";
            //
            // txtVI_TRI_HAI_MAT
            //
            this.txtVI_TRI_HAI_MAT.Location = new System.Drawing.Point(1205, 27);
            this.txtVI_TRI_HAI_MAT.Name = "txtVI_TRI_HAI_MAT";
            this.txtVI_TRI_HAI_MAT.Size = new System.Drawing.Size(72, 23);
            this.txtVI_TRI_HAI_MAT.TabIndex = 7;
            //
            // txtHONG
            //
            this.txtHONG.Location = new System.Drawing.Point(599, 93);
            this.txtHONG.Name = "txtHONG";
            this.txtHONG.Size = new System.Drawing.Size(90, 23);
            this.txtHONG.TabIndex = 7;
            //
            // txtCHAY_MU_NUOC_TAI
            //
            this.txtCHAY_MU_NUOC_TAI.Location = new System.Drawing.Point(1298, 62);
            this.txtCHAY_MU_NUOC_TAI.Name = "txtCHAY_MU_NUOC_TAI";
            this.txtCHAY_MU_NUOC_TAI.Size = new System.Drawing.Size(99, 23);
            this.txtCHAY_MU_NUOC_TAI.TabIndex = 7;
            //
            // txtDONG_TU
            //
            this.txtDONG_TU.Location = new System.Drawing.Point(434, 61);
            this.txtDONG_TU.Name = "txtDONG_TU";
            this.txtDONG_TU.Size = new System.Drawing.Size(74, 23);
            this.txtDONG_TU.TabIndex = 7;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(871, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(132, 15);
            this.label18.TabIndex = 6;
            this.label18.Text = "Khoi bat thuong đầu cổ";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(376, 98);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 15);
            this.label36.TabIndex = 6;
            this.label36.Text = "Nghẹt mũi";
            //
            // txtNGHET_MUI
            //
            this.txtNGHET_MUI.Location = new System.Drawing.Point(448, 95);
            this.txtNGHET_MUI.Name = "txtNGHET_MUI";
            this.txtNGHET_MUI.Size = new System.Drawing.Size(84, 23);
            this.txtNGHET_MUI.TabIndex = 7;
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(231, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 15);
            this.label22.TabIndex = 6;
            this.label22.Text = "Lác mắt";
            //
            // txtKHOI_SUNG_SAU_TAI
            //
            this.txtKHOI_SUNG_SAU_TAI.Location = new System.Drawing.Point(1037, 62);
            this.txtKHOI_SUNG_SAU_TAI.Name = "txtKHOI_SUNG_SAU_TAI";
            this.txtKHOI_SUNG_SAU_TAI.Size = new System.Drawing.Size(98, 23);
            this.txtKHOI_SUNG_SAU_TAI.TabIndex = 7;
            //
            // txtKHOI_BAT_THUONG_DAU_CO
            //
            this.txtKHOI_BAT_THUONG_DAU_CO.Location = new System.Drawing.Point(1003, 27);
            this.txtKHOI_BAT_THUONG_DAU_CO.Name = "txtKHOI_BAT_THUONG_DAU_CO";
            this.txtKHOI_BAT_THUONG_DAU_CO.Size = new System.Drawing.Size(74, 23);
            this.txtKHOI_BAT_THUONG_DAU_CO.TabIndex = 7;
            //
            // txtLAC_MAT
            //
            this.txtLAC_MAT.Location = new System.Drawing.Point(291, 58);
            this.txtLAC_MAT.Name = "txtLAC_MAT";
            this.txtLAC_MAT.Size = new System.Drawing.Size(72, 23);
            this.txtLAC_MAT.TabIndex = 7;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(711, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Vận động cổ";
            //
            // txtVAN_DONG_CO
            //
            this.txtVAN_DONG_CO.Location = new System.Drawing.Point(787, 25);
            this.txtVAN_DONG_CO.Name = "txtVAN_DONG_CO";
            this.txtVAN_DONG_CO.Size = new System.Drawing.Size(72, 23);
            this.txtVAN_DONG_CO.TabIndex = 7;
            //
            // lblHINH_DANG_DAU
            //
            this.lblHINH_DANG_DAU.AutoSize = true;
            this.lblHINH_DANG_DAU.Location = new System.Drawing.Point(497, 28);
            this.lblHINH_DANG_DAU.Name = "lblHINH_DANG_DAU";
            this.lblHINH_DANG_DAU.Size = new System.Drawing.Size(89, 15);
            this.lblHINH_DANG_DAU.TabIndex = 6;
            this.lblHINH_DANG_DAU.Text = "Hình dáng đầu:";
            //
            // txtHINH_DANG_DAU
            //
            this.txtHINH_DANG_DAU.Location = new System.Drawing.Point(592, 25);
            this.txtHINH_DANG_DAU.Name = "txtHINH_DANG_DAU";
            this.txtHINH_DANG_DAU.Size = new System.Drawing.Size(95, 23);
            this.txtHINH_DANG_DAU.TabIndex = 7;
            //
            // lblTHOP
            //
            this.lblTHOP.AutoSize = true;
            this.lblTHOP.Location = new System.Drawing.Point(367, 30);
            this.lblTHOP.Name = "lblTHOP";
            this.lblTHOP.Size = new System.Drawing.Size(38, 15);
            this.lblTHOP.TabIndex = 4;
            this.lblTHOP.Text = "Thóp:";
            //
            // txtTHOP
            //
            this.txtTHOP.Location = new System.Drawing.Point(406, 25);
            this.txtTHOP.Name = "txtTHOP";
            this.txtTHOP.Size = new System.Drawing.Size(72, 23);
            this.txtTHOP.TabIndex = 5;
            //
            // txtLONG_BAN_TAY
            //
            this.txtLONG_BAN_TAY.Location = new System.Drawing.Point(256, 25);
            this.txtLONG_BAN_TAY.Name = "txtLONG_BAN_TAY";
            this.txtLONG_BAN_TAY.Size = new System.Drawing.Size(95, 23);
            this.txtLONG_BAN_TAY.TabIndex = 3;
            //
            // groupBoxXMl7Tren18
            //
            this.groupBoxXMl7Tren18.Controls.Add(this.label54);
            this.groupBoxXMl7Tren18.Controls.Add(this.label50);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TAM_THAN);
            this.groupBoxXMl7Tren18.Controls.Add(this.btn_tao_xml7);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_NOI_TIET);
            this.groupBoxXMl7Tren18.Controls.Add(this.richTextBox_XML7);
            this.groupBoxXMl7Tren18.Controls.Add(this.label53);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_CO_XUONG_KHOP);
            this.groupBoxXMl7Tren18.Controls.Add(this.label48);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_THAN_TN_SD);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_TUAN_HOAN);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TUAN_HOAN);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_TUAN_HOAN_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TUAN_HOAN_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_HO_HAP);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TIEU_HOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_HO_HAP_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.label86);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_HO_HAP_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_HO_HAP);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_NOI_TIET_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TAM_THAN_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_TIEU_HOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_CO_XUONG_KHOP_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.label49);
            this.groupBoxXMl7Tren18.Controls.Add(this.label51);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKET_QUA_KHAM_DA_LIEU);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKET_QUA_KHAM_SAN_PHU_KHOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKET_QUA_KHAM_SAN_PHU_KHOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKHAM_DA_LIEU_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKHAM_SAN_PHU_KHOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKHAM_DA_LIEU_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKHAM_SAN_PHU_KHOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKET_QUA_KHAM_DA_LIEU);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKHAM_NGOAI_KHOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKHAM_NGOAI_KHOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.label94);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKHAM_TAI_MUI_HONG_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.label93);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKHAM_RANG_HAM_MAT_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblKET_QUA_KHAM_NGOAI_KHOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtKET_QUA_KHAM_NGOAI_KHOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.label52);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_THAN_TN_SD_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_TIEU_HOA_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_TIEU_HOA);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_THAN_KINH);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_THAN_KINH_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.lblNOI_KHOA_THAN_KINH_PL);
            this.groupBoxXMl7Tren18.Controls.Add(this.txtNOI_KHOA_THAN_KINH);
            this.groupBoxXMl7Tren18.Location = new System.Drawing.Point(10, 560);
            this.groupBoxXMl7Tren18.Name = "groupBoxXMl7Tren18";
            this.groupBoxXMl7Tren18.Size = new System.Drawing.Size(1403, 148);
            this.groupBoxXMl7Tren18.TabIndex = 61;
            this.groupBoxXMl7Tren18.TabStop = false;
            this.groupBoxXMl7Tren18.Text = "Trên 18 tuổi";
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(1061, 54);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(57, 15);
            this.label54.TabIndex = 30;
            this.label54.Text = "Tâm thần";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(9, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(46, 15);
            this.label50.TabIndex = 30;
            this.label50.Text = "Nội tiết";
            //
            // txtNOI_KHOA_TAM_THAN
            // 
            this.txtNOI_KHOA_TAM_THAN.Location = new System.Drawing.Point(1121, 48);
            this.txtNOI_KHOA_TAM_THAN.Name = "txtNOI_KHOA_TAM_THAN";
            this.txtNOI_KHOA_TAM_THAN.Size = new System.Drawing.Size(84, 23);
            this.txtNOI_KHOA_TAM_THAN.TabIndex = 31;
            //
            // btn_tao_xml7
            //
            this.btn_tao_xml7.Location = new System.Drawing.Point(1073, 118);
            this.btn_tao_xml7.Name = "btn_tao_xml7";
            this.btn_tao_xml7.Size = new System.Drawing.Size(75, 23);
            this.btn_tao_xml7.TabIndex = 58;
            this.btn_tao_xml7.Text = "Tạo XML7";
            this.btn_tao_xml7.UseVisualStyleBackColor = true;
            this.btn_tao_xml7.Click += new System.EventHandler(this.btn_tao_xml7_Click);
            //
            // txtNOI_KHOA_NOI_TIET
            // 
            this.txtNOI_KHOA_NOI_TIET.Location = new System.Drawing.Point(61, 48);
            this.txtNOI_KHOA_NOI_TIET.Name = "txtNOI_KHOA_NOI_TIET";
            this.txtNOI_KHOA_NOI_TIET.Size = new System.Drawing.Size(114, 23);
            this.txtNOI_KHOA_NOI_TIET.TabIndex = 31;
            //
            // richTextBox_XML7
            //
            this.richTextBox_XML7.Location = new System.Drawing.Point(1158, 84);
            this.richTextBox_XML7.Name = "richTextBox_XML7";
            this.richTextBox_XML7.Size = new System.Drawing.Size(234, 54);
            this.richTextBox_XML7.TabIndex = 6;
            this.richTextBox_XML7.Text = "";
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(348, 54);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(72, 15);
            this.label53.TabIndex = 30;
            this.label53.Text = "Xương khớp";
            //
            // txtNOI_KHOA_CO_XUONG_KHOP
            // 
            this.txtNOI_KHOA_CO_XUONG_KHOP.Location = new System.Drawing.Point(428, 51);
            this.txtNOI_KHOA_CO_XUONG_KHOP.Name = "txtNOI_KHOA_CO_XUONG_KHOP";
            this.txtNOI_KHOA_CO_XUONG_KHOP.Size = new System.Drawing.Size(85, 23);
            this.txtNOI_KHOA_CO_XUONG_KHOP.TabIndex = 31;
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(991, 24);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(137, 15);
            this.label48.TabIndex = 30;
            this.label48.Text = "Thận, Tiết niệu, sinh dục";
            //
            // txtNOI_KHOA_THAN_TN_SD
            // 
            this.txtNOI_KHOA_THAN_TN_SD.Location = new System.Drawing.Point(1132, 21);
            this.txtNOI_KHOA_THAN_TN_SD.Name = "txtNOI_KHOA_THAN_TN_SD";
            this.txtNOI_KHOA_THAN_TN_SD.Size = new System.Drawing.Size(75, 23);
            this.txtNOI_KHOA_THAN_TN_SD.TabIndex = 31;
            //
            // lblNOI_KHOA_TUAN_HOAN
            //
            this.lblNOI_KHOA_TUAN_HOAN.AutoSize = true;
            this.lblNOI_KHOA_TUAN_HOAN.Location = new System.Drawing.Point(9, 24);
            this.lblNOI_KHOA_TUAN_HOAN.Name = "lblNOI_KHOA_TUAN_HOAN";
            this.lblNOI_KHOA_TUAN_HOAN.Size = new System.Drawing.Size(97, 15);
            this.lblNOI_KHOA_TUAN_HOAN.TabIndex = 30;
            this.lblNOI_KHOA_TUAN_HOAN.Text = "Nội - Tuần hoàn:";
            //
            // txtNOI_KHOA_TUAN_HOAN
            // 
            this.txtNOI_KHOA_TUAN_HOAN.Location = new System.Drawing.Point(105, 19);
            this.txtNOI_KHOA_TUAN_HOAN.Name = "txtNOI_KHOA_TUAN_HOAN";
            this.txtNOI_KHOA_TUAN_HOAN.Size = new System.Drawing.Size(81, 23);
            this.txtNOI_KHOA_TUAN_HOAN.TabIndex = 31;
            //
            // lblNOI_KHOA_TUAN_HOAN_PL
            //
            this.lblNOI_KHOA_TUAN_HOAN_PL.AutoSize = true;
            this.lblNOI_KHOA_TUAN_HOAN_PL.Location = new System.Drawing.Point(197, 24);
            this.lblNOI_KHOA_TUAN_HOAN_PL.Name = "lblNOI_KHOA_TUAN_HOAN_PL";
            this.lblNOI_KHOA_TUAN_HOAN_PL.Size = new System.Drawing.Size(78, 15);
            this.lblNOI_KHOA_TUAN_HOAN_PL.TabIndex = 32;
            this.lblNOI_KHOA_TUAN_HOAN_PL.Text = "Phân loại TH:";
            //
            // txtNOI_KHOA_TUAN_HOAN_PL
            // 
            this.txtNOI_KHOA_TUAN_HOAN_PL.Location = new System.Drawing.Point(273, 18);
            this.txtNOI_KHOA_TUAN_HOAN_PL.Name = "txtNOI_KHOA_TUAN_HOAN_PL";
            this.txtNOI_KHOA_TUAN_HOAN_PL.Size = new System.Drawing.Size(60, 23);
            this.txtNOI_KHOA_TUAN_HOAN_PL.TabIndex = 33;
            //
            // lblNOI_KHOA_HO_HAP
            //
            this.lblNOI_KHOA_HO_HAP.AutoSize = true;
            this.lblNOI_KHOA_HO_HAP.Location = new System.Drawing.Point(348, 24);
            this.lblNOI_KHOA_HO_HAP.Name = "lblNOI_KHOA_HO_HAP";
            this.lblNOI_KHOA_HO_HAP.Size = new System.Drawing.Size(79, 15);
            this.lblNOI_KHOA_HO_HAP.TabIndex = 34;
            this.lblNOI_KHOA_HO_HAP.Text = "Nội - Hô hấp:";
            //
            // txtNOI_KHOA_TIEU_HOA_PL
            // 
            this.txtNOI_KHOA_TIEU_HOA_PL.Location = new System.Drawing.Point(917, 20);
            this.txtNOI_KHOA_TIEU_HOA_PL.Name = "txtNOI_KHOA_TIEU_HOA_PL";
            this.txtNOI_KHOA_TIEU_HOA_PL.Size = new System.Drawing.Size(60, 23);
            this.txtNOI_KHOA_TIEU_HOA_PL.TabIndex = 37;
            //
            // txtNOI_KHOA_HO_HAP_PL
            // 
            this.txtNOI_KHOA_HO_HAP_PL.Location = new System.Drawing.Point(591, 18);
            this.txtNOI_KHOA_HO_HAP_PL.Name = "txtNOI_KHOA_HO_HAP_PL";
            this.txtNOI_KHOA_HO_HAP_PL.Size = new System.Drawing.Size(60, 23);
            this.txtNOI_KHOA_HO_HAP_PL.TabIndex = 37;
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(844, 24);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(72, 15);
            this.label86.TabIndex = 36;
            this.label86.Text = "PL Tiêu hoá:";
            //
            // lblNOI_KHOA_HO_HAP_PL
            //
            this.lblNOI_KHOA_HO_HAP_PL.AutoSize = true;
            this.lblNOI_KHOA_HO_HAP_PL.Location = new System.Drawing.Point(527, 24);
            this.lblNOI_KHOA_HO_HAP_PL.Name = "lblNOI_KHOA_HO_HAP_PL";
            this.lblNOI_KHOA_HO_HAP_PL.Size = new System.Drawing.Size(65, 15);
            this.lblNOI_KHOA_HO_HAP_PL.TabIndex = 36;
            this.lblNOI_KHOA_HO_HAP_PL.Text = "PL Hô hấp:";
            //
            // txtNOI_KHOA_HO_HAP
            // 
            this.txtNOI_KHOA_HO_HAP.Location = new System.Drawing.Point(428, 19);
            this.txtNOI_KHOA_HO_HAP.Name = "txtNOI_KHOA_HO_HAP";
            this.txtNOI_KHOA_HO_HAP.Size = new System.Drawing.Size(85, 23);
            this.txtNOI_KHOA_HO_HAP.TabIndex = 35;
            //
            // txtNOI_KHOA_NOI_TIET_PL
            // 
            this.txtNOI_KHOA_NOI_TIET_PL.Location = new System.Drawing.Point(272, 49);
            this.txtNOI_KHOA_NOI_TIET_PL.Name = "txtNOI_KHOA_NOI_TIET_PL";
            this.txtNOI_KHOA_NOI_TIET_PL.Size = new System.Drawing.Size(60, 23);
            this.txtNOI_KHOA_NOI_TIET_PL.TabIndex = 41;
            //
            // txtNOI_KHOA_TAM_THAN_PL
            // 
            this.txtNOI_KHOA_TAM_THAN_PL.Location = new System.Drawing.Point(1309, 48);
            this.txtNOI_KHOA_TAM_THAN_PL.Name = "txtNOI_KHOA_TAM_THAN_PL";
            this.txtNOI_KHOA_TAM_THAN_PL.Size = new System.Drawing.Size(75, 23);
            this.txtNOI_KHOA_TAM_THAN_PL.TabIndex = 41;
            //
            // lblNOI_KHOA_TIEU_HOA
            //
            this.lblNOI_KHOA_TIEU_HOA.AutoSize = true;
            this.lblNOI_KHOA_TIEU_HOA.Location = new System.Drawing.Point(673, 23);
            this.lblNOI_KHOA_TIEU_HOA.Name = "lblNOI_KHOA_TIEU_HOA";
            this.lblNOI_KHOA_TIEU_HOA.Size = new System.Drawing.Size(86, 15);
            this.lblNOI_KHOA_TIEU_HOA.TabIndex = 38;
            this.lblNOI_KHOA_TIEU_HOA.Text = "Nội - Tiêu hóa:";
            //
            // txtNOI_KHOA_CO_XUONG_KHOP_PL
            // 
            this.txtNOI_KHOA_CO_XUONG_KHOP_PL.Location = new System.Drawing.Point(611, 49);
            this.txtNOI_KHOA_CO_XUONG_KHOP_PL.Name = "txtNOI_KHOA_CO_XUONG_KHOP_PL";
            this.txtNOI_KHOA_CO_XUONG_KHOP_PL.Size = new System.Drawing.Size(60, 23);
            this.txtNOI_KHOA_CO_XUONG_KHOP_PL.TabIndex = 41;
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(191, 54);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 15);
            this.label49.TabIndex = 40;
            this.label49.Text = "Phân loại  NT";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(529, 54);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(81, 15);
            this.label51.TabIndex = 40;
            this.label51.Text = "Phân loại CXK";
            //
            // lblKET_QUA_KHAM_DA_LIEU
            //
            this.lblKET_QUA_KHAM_DA_LIEU.AutoSize = true;
            this.lblKET_QUA_KHAM_DA_LIEU.Location = new System.Drawing.Point(397, 83);
            this.lblKET_QUA_KHAM_DA_LIEU.Name = "lblKET_QUA_KHAM_DA_LIEU";
        }
    }
}
