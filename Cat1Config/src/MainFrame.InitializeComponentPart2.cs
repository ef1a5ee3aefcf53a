/*
 * Sets layout, fonts and captions for connection controls, a six-row readout table and parameter
 * tabs.
 */
using DalriDor;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Sunny.UI;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Every control it touches must already be constructed, since each property set
        /// dereferences its field.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // BtnConnect
            // 
            this.BtnConnect.Location = new System.Drawing.Point(113, 63);
            this.BtnConnect.MinimumSize = new Size(1, 1);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(120, 24);
            this.BtnConnect.TabIndex = 3;
            this.BtnConnect.Text = "开始连接";
            this.BtnConnect.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnConnect.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBBaudrate
            // 
            this.CbBBaudrate.DataSource = null;
            this.CbBBaudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBBaudrate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.CbBBaudrate.FillColor = System.Drawing.Color.White;
            this.CbBBaudrate.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.CbBBaudrate.Location = new System.Drawing.Point(114, 35);
            this.CbBBaudrate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBBaudrate.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBBaudrate.Name = "CbBBaudrate";
            this.CbBBaudrate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBBaudrate.Size = new System.Drawing.Size(118, 20);
            this.CbBBaudrate.TabIndex = 2;
            this.CbBBaudrate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBBaudrate.Watermark = "";
            this.CbBBaudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Baudrate
            // 
            this.Label_Baudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Baudrate.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Baudrate.Location = new System.Drawing.Point(3, 30);
            this.Label_Baudrate.Name = "Label_Baudrate";
            this.Label_Baudrate.Size = new System.Drawing.Size(104, 30);
            this.Label_Baudrate.TabIndex = 10;
            this.Label_Baudrate.Text = "波特率：";
            this.Label_Baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Baudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRefresh_PortNameList
            // 
            this.BtnRefresh_PortNameList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefresh_PortNameList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRefresh_PortNameList.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRefresh_PortNameList.IsCircle = true;
            this.BtnRefresh_PortNameList.Location = new System.Drawing.Point(238, 2);
            this.BtnRefresh_PortNameList.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BtnRefresh_PortNameList.MinimumSize = new Size(1, 1);
            this.BtnRefresh_PortNameList.Name = "BtnRefresh_PortNameList";
            this.BtnRefresh_PortNameList.Size = new System.Drawing.Size(26, 26);
            this.BtnRefresh_PortNameList.Symbol = 61473;
            this.BtnRefresh_PortNameList.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnRefresh_PortNameList.SymbolSize = 16;
            this.BtnRefresh_PortNameList.TabIndex = 1;
            this.BtnRefresh_PortNameList.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiToolTip1.SetToolTip(this.BtnRefresh_PortNameList, "刷新串口列表");
            this.BtnRefresh_PortNameList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBPortName
            // 
            this.CbBPortName.DataSource = null;
            this.CbBPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBPortName.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.CbBPortName.FillColor = System.Drawing.Color.White;
            this.CbBPortName.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.CbBPortName.Location = new System.Drawing.Point(114, 5);
            this.CbBPortName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBPortName.MinimumSize = new Size(63, 0);
            this.CbBPortName.Name = "CbBPortName";
            this.CbBPortName.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBPortName.Size = new System.Drawing.Size(118, 20);
            this.CbBPortName.TabIndex = 0;
            this.CbBPortName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBPortName.Watermark = "";
            this.CbBPortName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_PortName
            // 
            this.Label_PortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_PortName.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_PortName.Location = new System.Drawing.Point(3, 0);
            this.Label_PortName.Name = "Label_PortName";
            this.Label_PortName.Size = new System.Drawing.Size(104, 30);
            this.Label_PortName.TabIndex = 2;
            this.Label_PortName.Text = "串口号：";
            this.Label_PortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_PortName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // GpB_RealData
            // 
            this.GpB_RealData.Controls.Add(this.TLP_RealData);
            this.GpB_RealData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_RealData.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_RealData.Location = new System.Drawing.Point(4, 5);
            this.GpB_RealData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_RealData.MinimumSize = new Size(1, 1);
            this.GpB_RealData.Name = "GpB_RealData";
            this.GpB_RealData.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_RealData.Size = new System.Drawing.Size(272, 210);
            this.GpB_RealData.TabIndex = 0;
            this.GpB_RealData.Text = "角度数据";
            this.GpB_RealData.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_RealData.TitleTop = 10;
            this.GpB_RealData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_RealData
            // 
            this.TLP_RealData.ColumnCount = 3;
            this.TLP_RealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_RealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_RealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.Controls.Add(this.Label_Name_X, 0, 0);
            this.TLP_RealData.Controls.Add(this.Label_Name_Y, 0, 1);
            this.TLP_RealData.Controls.Add(this.Label_Name_Z, 0, 2);
            this.TLP_RealData.Controls.Add(this.Label_Name_T0, 0, 3);
            this.TLP_RealData.Controls.Add(this.Label_Data_X, 1, 0);
            this.TLP_RealData.Controls.Add(this.Label_Data_Y, 1, 1);
            this.TLP_RealData.Controls.Add(this.Label_Data_Z, 1, 2);
            this.TLP_RealData.Controls.Add(this.Label_Data_T0, 1, 3);
            this.TLP_RealData.Controls.Add(this.Label_Name_T1, 0, 4);
            this.TLP_RealData.Controls.Add(this.Label_Name_V, 0, 5);
            this.TLP_RealData.Controls.Add(this.Label_Data_T1, 1, 4);
            this.TLP_RealData.Controls.Add(this.Label_Data_V, 1, 5);
            this.TLP_RealData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_RealData.Location = new System.Drawing.Point(3, 32);
            this.TLP_RealData.Name = "TLP_RealData";
            this.TLP_RealData.RowCount = 7;
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_RealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_RealData.Size = new System.Drawing.Size(266, 175);
            this.TLP_RealData.TabIndex = 0;
            // 
            // Label_Name_X
            // 
            this.Label_Name_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_X.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_X.Location = new System.Drawing.Point(3, 0);
            this.Label_Name_X.Name = "Label_Name_X";
            this.Label_Name_X.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_X.TabIndex = 0;
            this.Label_Name_X.Text = "数据 X ：";
            this.Label_Name_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_X.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Name_Y
            // 
            this.Label_Name_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_Y.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_Y.Location = new System.Drawing.Point(3, 30);
            this.Label_Name_Y.Name = "Label_Name_Y";
            this.Label_Name_Y.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_Y.TabIndex = 1;
            this.Label_Name_Y.Text = "数据 Y ：";
            this.Label_Name_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_Y.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Name_Z
            // 
            this.Label_Name_Z.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_Z.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_Z.Location = new System.Drawing.Point(3, 60);
            this.Label_Name_Z.Name = "Label_Name_Z";
            this.Label_Name_Z.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_Z.TabIndex = 2;
            this.Label_Name_Z.Text = "数据 Z ：";
            this.Label_Name_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_Z.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Name_T0
            // 
            this.Label_Name_T0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_T0.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_T0.Location = new System.Drawing.Point(3, 90);
            this.Label_Name_T0.Name = "Label_Name_T0";
            this.Label_Name_T0.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_T0.TabIndex = 3;
            this.Label_Name_T0.Text = "数据T0 ：";
            this.Label_Name_T0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_T0.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_X
            // 
            this.Label_Data_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_X.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_X.Location = new System.Drawing.Point(113, 0);
            this.Label_Data_X.Name = "Label_Data_X";
            this.Label_Data_X.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_X.TabIndex = 4;
            this.Label_Data_X.Text = "0.000";
            this.Label_Data_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_X.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_Y
            // 
            this.Label_Data_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_Y.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_Y.Location = new System.Drawing.Point(113, 30);
            this.Label_Data_Y.Name = "Label_Data_Y";
            this.Label_Data_Y.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_Y.TabIndex = 5;
            this.Label_Data_Y.Text = "0.000";
            this.Label_Data_Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_Y.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_Z
            // 
            this.Label_Data_Z.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_Z.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_Z.Location = new System.Drawing.Point(113, 60);
            this.Label_Data_Z.Name = "Label_Data_Z";
            this.Label_Data_Z.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_Z.TabIndex = 6;
            this.Label_Data_Z.Text = "0.000";
            this.Label_Data_Z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_Z.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_T0
            // 
            this.Label_Data_T0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_T0.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_T0.Location = new System.Drawing.Point(113, 90);
            this.Label_Data_T0.Name = "Label_Data_T0";
            this.Label_Data_T0.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_T0.TabIndex = 7;
            this.Label_Data_T0.Text = "0.000";
            this.Label_Data_T0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_T0.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Name_T1
            // 
            this.Label_Name_T1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_T1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_T1.Location = new System.Drawing.Point(3, 120);
            this.Label_Name_T1.Name = "Label_Name_T1";
            this.Label_Name_T1.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_T1.TabIndex = 8;
            this.Label_Name_T1.Text = "数据T1 ：";
            this.Label_Name_T1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_T1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Name_V
            // 
            this.Label_Name_V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Name_V.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Name_V.Location = new System.Drawing.Point(3, 150);
            this.Label_Name_V.Name = "Label_Name_V";
            this.Label_Name_V.Size = new System.Drawing.Size(104, 30);
            this.Label_Name_V.TabIndex = 9;
            this.Label_Name_V.Text = "数据 V ：";
            this.Label_Name_V.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Name_V.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_T1
            // 
            this.Label_Data_T1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_T1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_T1.Location = new System.Drawing.Point(113, 120);
            this.Label_Data_T1.Name = "Label_Data_T1";
            this.Label_Data_T1.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_T1.TabIndex = 10;
            this.Label_Data_T1.Text = "0.000";
            this.Label_Data_T1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_T1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Data_V
            // 
            this.Label_Data_V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Data_V.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.Label_Data_V.Location = new System.Drawing.Point(113, 150);
            this.Label_Data_V.Name = "Label_Data_V";
            this.Label_Data_V.Size = new System.Drawing.Size(120, 30);
            this.Label_Data_V.TabIndex = 11;
            this.Label_Data_V.Text = "0.000";
            this.Label_Data_V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Data_V.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // GpB_ParamSet
            // 
            this.GpB_ParamSet.Controls.Add(this.TLP_ParamSet);
            this.GpB_ParamSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ParamSet.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.GpB_ParamSet.Location = new System.Drawing.Point(10, 339);
            this.GpB_ParamSet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_ParamSet.MinimumSize = new Size(1, 1);
            this.GpB_ParamSet.Name = "GpB_ParamSet";
            this.GpB_ParamSet.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_ParamSet.Size = new System.Drawing.Size(696, 338);
            this.GpB_ParamSet.TabIndex = 2;
            this.GpB_ParamSet.Text = "参数设置";
            this.GpB_ParamSet.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_ParamSet.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_ParamSet
            // 
            this.TLP_ParamSet.ColumnCount = 1;
            this.TLP_ParamSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ParamSet.Controls.Add(this.Line_Separate1, 0, 1);
            this.TLP_ParamSet.Controls.Add(this.TabControlMenu, 0, 2);
            this.TLP_ParamSet.Controls.Add(this.TLP_RunMode, 0, 0);
            this.TLP_ParamSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ParamSet.Location = new System.Drawing.Point(3, 32);
            this.TLP_ParamSet.Name = "TLP_ParamSet";
            this.TLP_ParamSet.RowCount = 3;
            this.TLP_ParamSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP_ParamSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.TLP_ParamSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ParamSet.Size = new System.Drawing.Size(690, 303);
            this.TLP_ParamSet.TabIndex = 0;
            // 
            // Line_Separate1
            // 
            this.Line_Separate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Separate1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_Separate1.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_Separate1.Location = new System.Drawing.Point(3, 39);
            this.Line_Separate1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_Separate1.MinimumSize = new Size(1, 1);
            this.Line_Separate1.Name = "Line_Separate1";
            this.Line_Separate1.Size = new System.Drawing.Size(684, 3);
            this.Line_Separate1.TabIndex = 7;
            this.Line_Separate1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TabControlMenu
            // 
            this.TabControlMenu.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.TabControlMenu.Controls.Add(this.TP_DeviceParam);
            this.TabControlMenu.Controls.Add(this.TP_ComParam);
            this.TabControlMenu.Controls.Add(this.TP_MQTTParam);
            this.TabControlMenu.Controls.Add(this.TP_AlarmParam);
            this.TabControlMenu.Controls.Add(this.TP_GPSParam);
            this.TabControlMenu.Controls.Add(this.TP_NetworkParam);
            this.TabControlMenu.Controls.Add(this.TP_SpecialParam);
            this.TabControlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMenu.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControlMenu.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TabControlMenu.ItemSize = new System.Drawing.Size(120, 35);
            this.TabControlMenu.Location = new System.Drawing.Point(3, 45);
            this.TabControlMenu.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.TabControlMenu.Multiline = true;
            this.TabControlMenu.Name = "TabControlMenu";
            this.TabControlMenu.SelectedIndex = 0;
            this.TabControlMenu.Size = new System.Drawing.Size(684, 255);
            this.TabControlMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControlMenu.Style = Sunny.UI.UIStyle.Custom;
            this.TabControlMenu.TabBackColor = System.Drawing.Color.White;
            this.TabControlMenu.TabIndex = 1;
            this.TabControlMenu.TabSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.TabControlMenu.TabSelectedForeColor = System.Drawing.Color.White;
            this.TabControlMenu.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.TabControlMenu.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_DeviceParam
            // 
            this.TP_DeviceParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_DeviceParam.Controls.Add(this.TLP_DeviceParam);
            this.TP_DeviceParam.Location = new System.Drawing.Point(121, 0);
            this.TP_DeviceParam.Name = "TP_DeviceParam";
            this.TP_DeviceParam.Size = new System.Drawing.Size(563, 255);
            this.TP_DeviceParam.TabIndex = 0;
            this.TP_DeviceParam.Text = "设备参数";
            // 
            // TLP_DeviceParam
            // 
            this.TLP_DeviceParam.ColumnCount = 8;
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DeviceParam.Controls.Add(this.Line_DeviceParam, 0, 0);
            this.TLP_DeviceParam.Controls.Add(this.Label_HeartBeatInterval, 2, 1);
            this.TLP_DeviceParam.Controls.Add(this.Label_ZeroType, 2, 2);
            this.TLP_DeviceParam.Controls.Add(this.Label_RunMode, 2, 3);
            this.TLP_DeviceParam.Controls.Add(this.Label_AlarmEnabled, 2, 4);
            this.TLP_DeviceParam.Controls.Add(this.Label_ProtocolType, 2, 5);
            this.TLP_DeviceParam.Controls.Add(this.TxtHeartBeatInterval, 3, 1);
            this.TLP_DeviceParam.Controls.Add(this.CbBZeroType, 3, 2);
            this.TLP_DeviceParam.Controls.Add(this.CbBRunMode, 3, 3);
            this.TLP_DeviceParam.Controls.Add(this.CbBAlarmEnabled, 3, 4);
            this.TLP_DeviceParam.Controls.Add(this.CbBProtocolType, 3, 5);
            this.TLP_DeviceParam.Controls.Add(this.BtnSet_HeartBeatInterval, 5, 1);
            this.TLP_DeviceParam.Controls.Add(this.BtnSet_ZeroType, 5, 2);
            this.TLP_DeviceParam.Controls.Add(this.BtnSet_RunMode, 5, 3);
            this.TLP_DeviceParam.Controls.Add(this.BtnSet_AlarmEnabled, 5, 4);
            this.TLP_DeviceParam.Controls.Add(this.BtnSet_ProtocolType, 5, 5);
            this.TLP_DeviceParam.Controls.Add(this.TLP_SysParam, 1, 6);
            this.TLP_DeviceParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DeviceParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_DeviceParam.Name = "TLP_DeviceParam";
            this.TLP_DeviceParam.RowCount = 8;
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DeviceParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DeviceParam.Size = new System.Drawing.Size(563, 255);
            this.TLP_DeviceParam.TabIndex = 1;
            // 
            // Line_DeviceParam
            // 
            this.Line_DeviceParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_DeviceParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_DeviceParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_DeviceParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_DeviceParam.Location = new System.Drawing.Point(3, 3);
            this.Line_DeviceParam.MinimumSize = new Size(1, 1);
            this.Line_DeviceParam.Name = "Line_DeviceParam";
            this.TLP_DeviceParam.SetRowSpan(this.Line_DeviceParam, 8);
            this.Line_DeviceParam.Size = new System.Drawing.Size(4, 249);
            this.Line_DeviceParam.TabIndex = 1;
            this.Line_DeviceParam.Text = "uiLine2";
            this.Line_DeviceParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_HeartBeatInterval
            // 
            this.Label_HeartBeatInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_HeartBeatInterval.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_HeartBeatInterval.Location = new System.Drawing.Point(23, 10);
            this.Label_HeartBeatInterval.Name = "Label_HeartBeatInterval";
            this.Label_HeartBeatInterval.Size = new System.Drawing.Size(144, 30);
            this.Label_HeartBeatInterval.TabIndex = 6;
            this.Label_HeartBeatInterval.Text = "心跳周期：";
            this.Label_HeartBeatInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_HeartBeatInterval.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ZeroType
            // 
            this.Label_ZeroType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ZeroType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ZeroType.Location = new System.Drawing.Point(23, 40);
            this.Label_ZeroType.Name = "Label_ZeroType";
            this.Label_ZeroType.Size = new System.Drawing.Size(144, 30);
            this.Label_ZeroType.TabIndex = 7;
            this.Label_ZeroType.Text = "零点类型：";
            this.Label_ZeroType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ZeroType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_RunMode
            // 
            this.Label_RunMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_RunMode.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_RunMode.Location = new System.Drawing.Point(23, 70);
            this.Label_RunMode.Name = "Label_RunMode";
            this.Label_RunMode.Size = new System.Drawing.Size(144, 30);
            this.Label_RunMode.TabIndex = 8;
            this.Label_RunMode.Text = "运行模式：";
            this.Label_RunMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_RunMode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmEnabled
            // 
            this.Label_AlarmEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmEnabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmEnabled.Location = new System.Drawing.Point(23, 100);
            this.Label_AlarmEnabled.Name = "Label_AlarmEnabled";
            this.Label_AlarmEnabled.Size = new System.Drawing.Size(144, 30);
            this.Label_AlarmEnabled.TabIndex = 9;
            this.Label_AlarmEnabled.Text = "报警开关：";
            this.Label_AlarmEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmEnabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ProtocolType
            // 
            this.Label_ProtocolType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ProtocolType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ProtocolType.Location = new System.Drawing.Point(23, 130);
            this.Label_ProtocolType.Name = "Label_ProtocolType";
            this.Label_ProtocolType.Size = new System.Drawing.Size(144, 30);
            this.Label_ProtocolType.TabIndex = 10;
            this.Label_ProtocolType.Text = "协议类型：";
            this.Label_ProtocolType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ProtocolType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtHeartBeatInterval
            // 
            this.TxtHeartBeatInterval.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtHeartBeatInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtHeartBeatInterval.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtHeartBeatInterval.Location = new System.Drawing.Point(174, 15);
            this.TxtHeartBeatInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtHeartBeatInterval.MinimumSize = new Size(1, 16);
            this.TxtHeartBeatInterval.Name = "TxtHeartBeatInterval";
            this.TxtHeartBeatInterval.ShowText = false;
            this.TxtHeartBeatInterval.Size = new System.Drawing.Size(142, 20);
            this.TxtHeartBeatInterval.TabIndex = 0;
            this.TxtHeartBeatInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtHeartBeatInterval.Watermark = "";
            this.TxtHeartBeatInterval.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBZeroType
            // 
            this.CbBZeroType.DataSource = null;
            this.CbBZeroType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBZeroType.FillColor = System.Drawing.Color.White;
            this.CbBZeroType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBZeroType.Location = new System.Drawing.Point(174, 45);
            this.CbBZeroType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBZeroType.MinimumSize = new Size(63, 0);
            this.CbBZeroType.Name = "CbBZeroType";
            this.CbBZeroType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBZeroType.Size = new System.Drawing.Size(142, 20);
            this.CbBZeroType.TabIndex = 2;
            this.CbBZeroType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBZeroType.Watermark = "";
            this.CbBZeroType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBRunMode
            // 
            this.CbBRunMode.DataSource = null;
            this.CbBRunMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBRunMode.FillColor = System.Drawing.Color.White;
            this.CbBRunMode.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBRunMode.Location = new System.Drawing.Point(174, 75);
            this.CbBRunMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBRunMode.MinimumSize = new Size(63, 0);
            this.CbBRunMode.Name = "CbBRunMode";
            this.CbBRunMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBRunMode.Size = new System.Drawing.Size(142, 20);
            this.CbBRunMode.TabIndex = 4;
            this.CbBRunMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBRunMode.Watermark = "";
            this.CbBRunMode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBAlarmEnabled
            // 
            this.CbBAlarmEnabled.DataSource = null;
            this.CbBAlarmEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBAlarmEnabled.FillColor = System.Drawing.Color.White;
            this.CbBAlarmEnabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBAlarmEnabled.Location = new System.Drawing.Point(174, 105);
            this.CbBAlarmEnabled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBAlarmEnabled.MinimumSize = new Size(63, 0);
            this.CbBAlarmEnabled.Name = "CbBAlarmEnabled";
            this.CbBAlarmEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBAlarmEnabled.Size = new System.Drawing.Size(142, 20);
            this.CbBAlarmEnabled.TabIndex = 6;
            this.CbBAlarmEnabled.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBAlarmEnabled.Watermark = "";
            this.CbBAlarmEnabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBProtocolType
            // 
            this.CbBProtocolType.DataSource = null;
            this.CbBProtocolType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBProtocolType.FillColor = System.Drawing.Color.White;
            this.CbBProtocolType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBProtocolType.Location = new System.Drawing.Point(174, 135);
            this.CbBProtocolType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBProtocolType.MinimumSize = new Size(63, 0);
            this.CbBProtocolType.Name = "CbBProtocolType";
            this.CbBProtocolType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBProtocolType.Size = new System.Drawing.Size(142, 20);
            this.CbBProtocolType.TabIndex = 8;
            this.CbBProtocolType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBProtocolType.Watermark = "";
            this.CbBProtocolType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_HeartBeatInterval
            // 
            this.BtnSet_HeartBeatInterval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_HeartBeatInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_HeartBeatInterval.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_HeartBeatInterval.Location = new System.Drawing.Point(333, 13);
            this.BtnSet_HeartBeatInterval.MinimumSize = new Size(1, 1);
            this.BtnSet_HeartBeatInterval.Name = "BtnSet_HeartBeatInterval";
            this.BtnSet_HeartBeatInterval.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_HeartBeatInterval.TabIndex = 1;
            this.BtnSet_HeartBeatInterval.Text = "设置";
            this.BtnSet_HeartBeatInterval.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_HeartBeatInterval.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ZeroType
            // 
            this.BtnSet_ZeroType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ZeroType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ZeroType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_ZeroType.Location = new System.Drawing.Point(333, 43);
            this.BtnSet_ZeroType.MinimumSize = new Size(1, 1);
            this.BtnSet_ZeroType.Name = "BtnSet_ZeroType";
            this.BtnSet_ZeroType.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_ZeroType.TabIndex = 3;
            this.BtnSet_ZeroType.Text = "设置";
            this.BtnSet_ZeroType.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ZeroType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_RunMode
            // 
            this.BtnSet_RunMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_RunMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_RunMode.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_RunMode.Location = new System.Drawing.Point(333, 73);
            this.BtnSet_RunMode.MinimumSize = new Size(1, 1);
            this.BtnSet_RunMode.Name = "BtnSet_RunMode";
            this.BtnSet_RunMode.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_RunMode.TabIndex = 5;
            this.BtnSet_RunMode.Text = "设置";
            this.BtnSet_RunMode.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_RunMode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmEnabled
            // 
            this.BtnSet_AlarmEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmEnabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmEnabled.Location = new System.Drawing.Point(333, 103);
            this.BtnSet_AlarmEnabled.MinimumSize = new Size(1, 1);
            this.BtnSet_AlarmEnabled.Name = "BtnSet_AlarmEnabled";
            this.BtnSet_AlarmEnabled.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_AlarmEnabled.TabIndex = 7;
            this.BtnSet_AlarmEnabled.Text = "设置";
            this.BtnSet_AlarmEnabled.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmEnabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ProtocolType
            // 
            this.BtnSet_ProtocolType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ProtocolType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ProtocolType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_ProtocolType.Location = new System.Drawing.Point(333, 133);
            this.BtnSet_ProtocolType.MinimumSize = new Size(1, 1);
            this.BtnSet_ProtocolType.Name = "BtnSet_ProtocolType";
            this.BtnSet_ProtocolType.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_ProtocolType.TabIndex = 9;
            this.BtnSet_ProtocolType.Text = "设置";
            this.BtnSet_ProtocolType.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ProtocolType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_SysParam
            // 
            this.TLP_SysParam.ColumnCount = 7;
            this.TLP_DeviceParam.SetColumnSpan(this.TLP_SysParam, 7);
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_SysParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SysParam.Controls.Add(this.Line_Separate2, 0, 0);
            this.TLP_SysParam.Controls.Add(this.BtnClearSD, 5, 1);
            this.TLP_SysParam.Controls.Add(this.BtnRestoreFactory, 3, 1);
            this.TLP_SysParam.Controls.Add(this.BtnReadVersion, 1, 1);
            this.TLP_SysParam.Controls.Add(this.BtnReadParam, 0, 1);
            this.TLP_SysParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SysParam.Location = new System.Drawing.Point(10, 160);
            this.TLP_SysParam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TLP_SysParam.Name = "TLP_SysParam";
            this.TLP_SysParam.RowCount = 3;
            this.TLP_SysParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_SysParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP_SysParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SysParam.Size = new System.Drawing.Size(553, 60);
            this.TLP_SysParam.TabIndex = 10;
            // 
            // Line_Separate2
            // 
            this.TLP_SysParam.SetColumnSpan(this.Line_Separate2, 7);
            this.Line_Separate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Separate2.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_Separate2.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_Separate2.Location = new System.Drawing.Point(3, 3);
            this.Line_Separate2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_Separate2.MinimumSize = new Size(1, 1);
            this.Line_Separate2.Name = "Line_Separate2";
            this.Line_Separate2.Size = new System.Drawing.Size(547, 17);
            this.Line_Separate2.TabIndex = 8;
            this.Line_Separate2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnClearSD
            // 
            this.BtnClearSD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClearSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClearSD.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnClearSD.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnClearSD.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.BtnClearSD.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClearSD.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClearSD.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnClearSD.Location = new System.Drawing.Point(323, 23);
            this.BtnClearSD.MinimumSize = new Size(1, 1);
            this.BtnClearSD.Name = "BtnClearSD";
            this.BtnClearSD.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnClearSD.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.BtnClearSD.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClearSD.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClearSD.Size = new System.Drawing.Size(84, 30);
            this.BtnClearSD.Style = Sunny.UI.UIStyle.Red;
            this.BtnClearSD.TabIndex = 3;
            this.BtnClearSD.Text = "清空 SD 卡";
            this.BtnClearSD.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClearSD.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRestoreFactory
            // 
            this.BtnRestoreFactory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRestoreFactory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRestoreFactory.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnRestoreFactory.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnRestoreFactory.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.BtnRestoreFactory.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnRestoreFactory.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnRestoreFactory.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
        }
    }
}
