/*
 * Builds the agenda form's layout. A docked panel holds a bar of five view buttons, a date
 * navigator bound to the calendar view, the calendar view itself, and a context menu bar whose ten
 * top-level items act as popup menus for regions of the calendar. Layout and initialization are
 * suspended while the properties are set and resumed at the end. The click and calendar events are
 * wired to handlers in the form's other part. The StyleManager is registered with the components
 * container, so Dispose releases it along with the container.
 */
using DevComponents.DotNetBar.Schedule;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace ValvaVan.View.Clientes
{
    partial class frmAgenda
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and it stays null until
            // InitializeComponent has run, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths and disposes the form's child controls, among them
            // the calendar view and both bars.
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.InContentContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.InContentAddAppContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderShowSideBarContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderHideSideBarContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.InHeaderCalColorBlue = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorGreen = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorMaroon = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorSteel = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorTeal = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorPurple = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorOlive = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorRed = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorDarkPeach = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorDarkSteel = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorDarkGreen = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorYellow = new DevComponents.DotNetBar.ButtonItem();
            this.InHeaderCalColorAutomatic = new DevComponents.DotNetBar.ButtonItem();
            this.InSideBarContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.InSideBarHideContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.AppointmentContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.AppDeleteContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.AppCatDefault = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatBlue = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatGreen = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatOrange = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatPurple = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatRed = new DevComponents.DotNetBar.ButtonItem();
            this.AppCatYellow = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.AppMarkerDefault = new DevComponents.DotNetBar.ButtonItem();
            this.AppMarkerBusy = new DevComponents.DotNetBar.ButtonItem();
            this.AppMarkerFree = new DevComponents.DotNetBar.ButtonItem();
            this.AppMarkerOutOfOffice = new DevComponents.DotNetBar.ButtonItem();
            this.AppMarkerTentative = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayPanelContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayShrinkContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayGrowContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.AllDayReset = new DevComponents.DotNetBar.ButtonItem();
            this.TimeRulerPanelContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.TimeDuration30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.PeriodHeaderContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.lblPeriodHeader = new DevComponents.DotNetBar.LabelItem();
            this.InPeriodHeaderHide = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.btnPeriodMinutes = new DevComponents.DotNetBar.ButtonItem();
            this.btnPeriodHours = new DevComponents.DotNetBar.ButtonItem();
            this.btnPeriodDays = new DevComponents.DotNetBar.ButtonItem();
            this.btnPeriodYears = new DevComponents.DotNetBar.ButtonItem();
            this.IntervalHeaderContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.lblPeriodHeader2 = new DevComponents.DotNetBar.LabelItem();
            this.btnIntervalHeaderShow = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.CondensedViewContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.btnCondensedViewAll = new DevComponents.DotNetBar.ButtonItem();
            this.btnCondensedViewSelected = new DevComponents.DotNetBar.ButtonItem();
            this.btnCondensedViewHidden = new DevComponents.DotNetBar.ButtonItem();
            this.InMonthHeaderContextMenu = new DevComponents.DotNetBar.ButtonItem();
            this.InMonthHeaderHideGridLinesContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.InMonthHeaderShowGridLinesContextItem = new DevComponents.DotNetBar.ButtonItem();
            this.InMonthHeaderCycleStyle = new DevComponents.DotNetBar.ButtonItem();
            this.calendarView1 = new DevComponents.DotNetBar.Schedule.CalendarView();
            this.dateNavigator1 = new DevComponents.DotNetBar.Schedule.DateNavigator();
            this.barView = new DevComponents.DotNetBar.Bar();
            this.btnDay = new DevComponents.DotNetBar.ButtonItem();
            this.btnWeek = new DevComponents.DotNetBar.ButtonItem();
            this.btnMonth = new DevComponents.DotNetBar.ButtonItem();
            this.btnYear = new DevComponents.DotNetBar.ButtonItem();
            this.btnTimeLine = new DevComponents.DotNetBar.ButtonItem();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barView)).BeginInit();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.contextMenuBar1);
            this.pnlPrincipal.Controls.Add(this.calendarView1);
            this.pnlPrincipal.Controls.Add(this.dateNavigator1);
            this.pnlPrincipal.Controls.Add(this.barView);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1273, 618);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.InContentContextMenu,
            this.InHeaderContextMenu,
            this.InSideBarContextMenu,
            this.AppointmentContextMenu,
            this.AllDayPanelContextMenu,
            this.TimeRulerPanelContextMenu,
            this.PeriodHeaderContextMenu,
            this.IntervalHeaderContextMenu,
            this.CondensedViewContextMenu,
            this.InMonthHeaderContextMenu});
            this.contextMenuBar1.Location = new System.Drawing.Point(338, 252);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(501, 47);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.contextMenuBar1.TabIndex = 12;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // InContentContextMenu
            // 
            this.InContentContextMenu.AutoExpandOnClick = true;
            this.InContentContextMenu.Name = "InContentContextMenu";
            this.InContentContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.InContentAddAppContextItem});
            this.InContentContextMenu.Text = "InContent";
            // 
            // InContentAddAppContextItem
            // 
            this.InContentAddAppContextItem.Name = "InContentAddAppContextItem";
            this.InContentAddAppContextItem.Text = "Añadir cita o tarea";
            this.InContentAddAppContextItem.Click += new System.EventHandler(this.InContentAddAppContextItem_Click);
            // 
            // InHeaderContextMenu
            // 
            this.InHeaderContextMenu.AutoExpandOnClick = true;
            this.InHeaderContextMenu.Name = "InHeaderContextMenu";
            this.InHeaderContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.InHeaderShowSideBarContextItem,
            this.InHeaderHideSideBarContextItem,
            this.labelItem2,
            this.InHeaderCalColorBlue,
            this.InHeaderCalColorGreen,
            this.InHeaderCalColorMaroon,
            this.InHeaderCalColorSteel,
            this.InHeaderCalColorTeal,
            this.InHeaderCalColorPurple,
            this.InHeaderCalColorOlive,
            this.InHeaderCalColorRed,
            this.InHeaderCalColorDarkPeach,
            this.InHeaderCalColorDarkSteel,
            this.InHeaderCalColorDarkGreen,
            this.InHeaderCalColorYellow,
            this.InHeaderCalColorAutomatic});
            this.InHeaderContextMenu.Text = "InHeader";
            // 
            // InHeaderShowSideBarContextItem
            // 
            this.InHeaderShowSideBarContextItem.Name = "InHeaderShowSideBarContextItem";
            this.InHeaderShowSideBarContextItem.Text = "Show SideBar";
            // 
            // InHeaderHideSideBarContextItem
            // 
            this.InHeaderHideSideBarContextItem.Name = "InHeaderHideSideBarContextItem";
            this.InHeaderHideSideBarContextItem.Text = "Hide SideBar";
            // 
            // labelItem2
            // 
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem2.Text = "Calendar Color";
            // 
            // InHeaderCalColorBlue
            // 
            this.InHeaderCalColorBlue.Name = "InHeaderCalColorBlue";
            this.InHeaderCalColorBlue.Text = "Blue";
            // 
            // InHeaderCalColorGreen
            // 
            this.InHeaderCalColorGreen.Name = "InHeaderCalColorGreen";
            this.InHeaderCalColorGreen.Text = "Green";
            // 
            // InHeaderCalColorMaroon
            // 
            this.InHeaderCalColorMaroon.Name = "InHeaderCalColorMaroon";
            this.InHeaderCalColorMaroon.Text = "Maroon";
            // 
            // InHeaderCalColorSteel
            // 
            this.InHeaderCalColorSteel.Name = "InHeaderCalColorSteel";
            this.InHeaderCalColorSteel.Text = "Steel";
            // 
            // InHeaderCalColorTeal
            // 
            this.InHeaderCalColorTeal.Name = "InHeaderCalColorTeal";
            this.InHeaderCalColorTeal.Text = "Teal";
            // 
            // InHeaderCalColorPurple
            // 
            this.InHeaderCalColorPurple.Name = "InHeaderCalColorPurple";
            this.InHeaderCalColorPurple.Text = "Purple";
            // 
            // InHeaderCalColorOlive
            // 
            this.InHeaderCalColorOlive.Name = "InHeaderCalColorOlive";
            this.InHeaderCalColorOlive.Text = "Olive";
            // 
            // InHeaderCalColorRed
            // 
            this.InHeaderCalColorRed.Name = "InHeaderCalColorRed";
            this.InHeaderCalColorRed.Text = "Red";
            // 
            // InHeaderCalColorDarkPeach
            // 
            this.InHeaderCalColorDarkPeach.Name = "InHeaderCalColorDarkPeach";
            this.InHeaderCalColorDarkPeach.Text = "DarkPeach";
            // 
            // InHeaderCalColorDarkSteel
            // 
            this.InHeaderCalColorDarkSteel.Name = "InHeaderCalColorDarkSteel";
            this.InHeaderCalColorDarkSteel.Text = "DarkSteel";
            // 
            // InHeaderCalColorDarkGreen
            // 
            this.InHeaderCalColorDarkGreen.Name = "InHeaderCalColorDarkGreen";
            this.InHeaderCalColorDarkGreen.Text = "DarkGreen";
            // 
            // InHeaderCalColorYellow
            // 
            this.InHeaderCalColorYellow.Name = "InHeaderCalColorYellow";
            this.InHeaderCalColorYellow.Text = "Yellow";
            // 
            // InHeaderCalColorAutomatic
            // 
            this.InHeaderCalColorAutomatic.Name = "InHeaderCalColorAutomatic";
            this.InHeaderCalColorAutomatic.Text = "Automatic";
            // 
            // InSideBarContextMenu
            // 
            this.InSideBarContextMenu.AutoExpandOnClick = true;
            this.InSideBarContextMenu.Name = "InSideBarContextMenu";
            this.InSideBarContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.InSideBarHideContextItem});
            this.InSideBarContextMenu.Text = "InSideBar";
            // 
            // InSideBarHideContextItem
            // 
            this.InSideBarHideContextItem.Name = "InSideBarHideContextItem";
            this.InSideBarHideContextItem.Text = "Hide SideBar";
            // 
            // AppointmentContextMenu
            // 
            this.AppointmentContextMenu.AutoExpandOnClick = true;
            this.AppointmentContextMenu.Name = "AppointmentContextMenu";
            this.AppointmentContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AppDeleteContextItem,
            this.labelItem3,
            this.AppCatDefault,
            this.AppCatBlue,
            this.AppCatGreen,
            this.AppCatOrange,
            this.AppCatPurple,
            this.AppCatRed,
            this.AppCatYellow,
            this.labelItem4,
            this.AppMarkerDefault,
            this.AppMarkerBusy,
            this.AppMarkerFree,
            this.AppMarkerOutOfOffice,
            this.AppMarkerTentative});
            this.AppointmentContextMenu.Text = "Appointment";
            // 
            // AppDeleteContextItem
            // 
            this.AppDeleteContextItem.Name = "AppDeleteContextItem";
            this.AppDeleteContextItem.Text = "Eliminar cita";
            this.AppDeleteContextItem.Click += new System.EventHandler(this.AppDeleteContextItem_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.PaddingBottom = 1;
            this.labelItem3.PaddingLeft = 10;
            this.labelItem3.PaddingTop = 1;
            this.labelItem3.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem3.Text = "Poner un color a esta cita";
            // 
            // AppCatDefault
            // 
            this.AppCatDefault.Name = "AppCatDefault";
            this.AppCatDefault.Text = "Por defecto";
            this.AppCatDefault.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatBlue
            // 
            this.AppCatBlue.Name = "AppCatBlue";
            this.AppCatBlue.Text = "Azul";
            this.AppCatBlue.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatGreen
            // 
            this.AppCatGreen.Name = "AppCatGreen";
            this.AppCatGreen.Text = "Verde";
            this.AppCatGreen.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatOrange
            // 
            this.AppCatOrange.Name = "AppCatOrange";
            this.AppCatOrange.Text = "Naranja";
            this.AppCatOrange.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatPurple
            // 
            this.AppCatPurple.Name = "AppCatPurple";
            this.AppCatPurple.Text = "Purpura";
            this.AppCatPurple.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatRed
            // 
            this.AppCatRed.Name = "AppCatRed";
            this.AppCatRed.Text = "Rojo";
            this.AppCatRed.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // AppCatYellow
            // 
            this.AppCatYellow.Name = "AppCatYellow";
            this.AppCatYellow.Text = "Amarillo";
            this.AppCatYellow.Click += new System.EventHandler(this.CategoryColor_Click);
            // 
            // labelItem4
            // 
            this.labelItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.PaddingBottom = 1;
            this.labelItem4.PaddingLeft = 10;
            this.labelItem4.PaddingTop = 1;
            this.labelItem4.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem4.Text = "Establecer marca de tiempo";
            // 
            // AppMarkerDefault
            // 
            this.AppMarkerDefault.Name = "AppMarkerDefault";
            this.AppMarkerDefault.Text = "Por defecto";
            this.AppMarkerDefault.Click += new System.EventHandler(this.TimeMarker_Click);
            // 
            // AppMarkerBusy
            // 
            this.AppMarkerBusy.Name = "AppMarkerBusy";
            this.AppMarkerBusy.Text = "Ocupado";
            this.AppMarkerBusy.Click += new System.EventHandler(this.TimeMarker_Click);
            // 
            // AppMarkerFree
            // 
            this.AppMarkerFree.Name = "AppMarkerFree";
            this.AppMarkerFree.Text = "Libre";
            this.AppMarkerFree.Click += new System.EventHandler(this.TimeMarker_Click);
            // 
            // AppMarkerOutOfOffice
            // 
            this.AppMarkerOutOfOffice.Name = "AppMarkerOutOfOffice";
            this.AppMarkerOutOfOffice.Text = "No disponible";
            this.AppMarkerOutOfOffice.Click += new System.EventHandler(this.TimeMarker_Click);
            // 
            // AppMarkerTentative
            // 
            this.AppMarkerTentative.Name = "AppMarkerTentative";
            this.AppMarkerTentative.Text = "Tentativo";
            this.AppMarkerTentative.Click += new System.EventHandler(this.TimeMarker_Click);
            // 
            // AllDayPanelContextMenu
            // 
            this.AllDayPanelContextMenu.AutoExpandOnClick = true;
            this.AllDayPanelContextMenu.Name = "AllDayPanelContextMenu";
            this.AllDayPanelContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.AllDayShrinkContextItem,
            this.AllDayGrowContextItem,
            this.AllDayReset});
            this.AllDayPanelContextMenu.Text = "AllDayPanel";
            // 
            // AllDayShrinkContextItem
            // 
            this.AllDayShrinkContextItem.Name = "AllDayShrinkContextItem";
            this.AllDayShrinkContextItem.Text = "Shrink Panel";
            // 
            // AllDayGrowContextItem
            // 
            this.AllDayGrowContextItem.Name = "AllDayGrowContextItem";
            this.AllDayGrowContextItem.Text = "Grow Panel";
            // 
            // AllDayReset
            // 
            this.AllDayReset.BeginGroup = true;
            this.AllDayReset.Name = "AllDayReset";
            this.AllDayReset.Text = "Reset";
            // 
            // TimeRulerPanelContextMenu
            // 
            this.TimeRulerPanelContextMenu.AutoExpandOnClick = true;
            this.TimeRulerPanelContextMenu.Name = "TimeRulerPanelContextMenu";
            this.TimeRulerPanelContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.TimeDuration30,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem11,
            this.buttonItem12,
            this.buttonItem13,
            this.buttonItem15,
            this.buttonItem16,
            this.buttonItem22});
            this.TimeRulerPanelContextMenu.Text = "InTimeRulerPanel";
            // 
            // labelItem5
            // 
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 1;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 1;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem5.Text = "Duración de la linea de tiempo";
            // 
            // TimeDuration30
            // 
            this.TimeDuration30.Name = "TimeDuration30";
            this.TimeDuration30.Text = "30";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "20";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "15";
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "12";
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "10";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "6";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "5";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "4";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "3";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "2";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "1";
            // 
            // PeriodHeaderContextMenu
            // 
            this.PeriodHeaderContextMenu.AutoExpandOnClick = true;
            this.PeriodHeaderContextMenu.Name = "PeriodHeaderContextMenu";
            this.PeriodHeaderContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblPeriodHeader,
            this.InPeriodHeaderHide,
            this.labelItem6,
            this.btnPeriodMinutes,
            this.btnPeriodHours,
            this.btnPeriodDays,
            this.btnPeriodYears});
            this.PeriodHeaderContextMenu.Text = "InPeriodHeader";
            // 
            // lblPeriodHeader
            // 
            this.lblPeriodHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.lblPeriodHeader.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblPeriodHeader.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPeriodHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblPeriodHeader.Name = "lblPeriodHeader";
            this.lblPeriodHeader.PaddingBottom = 1;
            this.lblPeriodHeader.PaddingLeft = 10;
            this.lblPeriodHeader.PaddingTop = 1;
            this.lblPeriodHeader.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.lblPeriodHeader.Text = "Period Header";
            // 
            // InPeriodHeaderHide
            // 
            this.InPeriodHeaderHide.Name = "InPeriodHeaderHide";
            this.InPeriodHeaderHide.Text = "Hide Header";
            // 
            // labelItem6
            // 
            this.labelItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem6.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem6.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.PaddingBottom = 1;
            this.labelItem6.PaddingLeft = 10;
            this.labelItem6.PaddingTop = 1;
            this.labelItem6.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem6.Text = "Period Interval";
            // 
            // btnPeriodMinutes
            // 
            this.btnPeriodMinutes.Checked = true;
            this.btnPeriodMinutes.Name = "btnPeriodMinutes";
            this.btnPeriodMinutes.OptionGroup = "IntervalPeriod";
            this.btnPeriodMinutes.Text = "Minutes";
            // 
            // btnPeriodHours
            // 
            this.btnPeriodHours.Name = "btnPeriodHours";
            this.btnPeriodHours.OptionGroup = "IntervalPeriod";
            this.btnPeriodHours.Text = "Hours";
            // 
            // btnPeriodDays
            // 
            this.btnPeriodDays.Name = "btnPeriodDays";
            this.btnPeriodDays.OptionGroup = "IntervalPeriod";
            this.btnPeriodDays.Text = "Days";
            // 
            // btnPeriodYears
            // 
            this.btnPeriodYears.Name = "btnPeriodYears";
            this.btnPeriodYears.OptionGroup = "IntervalPeriod";
            this.btnPeriodYears.Text = "Years";
            // 
            // IntervalHeaderContextMenu
            // 
            this.IntervalHeaderContextMenu.AutoExpandOnClick = true;
            this.IntervalHeaderContextMenu.Name = "IntervalHeaderContextMenu";
            this.IntervalHeaderContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblPeriodHeader2,
            this.btnIntervalHeaderShow,
            this.labelItem7});
            this.IntervalHeaderContextMenu.Text = "InIntervalHeader";
            // 
            // lblPeriodHeader2
            // 
            this.lblPeriodHeader2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.lblPeriodHeader2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblPeriodHeader2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPeriodHeader2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblPeriodHeader2.Name = "lblPeriodHeader2";
            this.lblPeriodHeader2.PaddingBottom = 1;
            this.lblPeriodHeader2.PaddingLeft = 10;
            this.lblPeriodHeader2.PaddingTop = 1;
            this.lblPeriodHeader2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.lblPeriodHeader2.Text = "Period Header";
            // 
            // btnIntervalHeaderShow
            // 
            this.btnIntervalHeaderShow.Name = "btnIntervalHeaderShow";
            this.btnIntervalHeaderShow.Text = "Show Header";
            // 
            // labelItem7
            // 
            this.labelItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem7.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem7.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.PaddingBottom = 1;
            this.labelItem7.PaddingLeft = 10;
            this.labelItem7.PaddingTop = 1;
            this.labelItem7.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem7.Text = "Interval Time";
            // 
            // CondensedViewContextMenu
            // 
            this.CondensedViewContextMenu.AutoExpandOnClick = true;
            this.CondensedViewContextMenu.Name = "CondensedViewContextMenu";
            this.CondensedViewContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.btnCondensedViewAll,
            this.btnCondensedViewSelected,
            this.btnCondensedViewHidden});
            this.CondensedViewContextMenu.Text = "InCondensedView";
            // 
            // labelItem8
            // 
            this.labelItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 1;
            this.labelItem8.PaddingLeft = 10;
            this.labelItem8.PaddingTop = 1;
            this.labelItem8.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem8.Text = "Visibility";
            // 
            // btnCondensedViewAll
            // 
            this.btnCondensedViewAll.Name = "btnCondensedViewAll";
            this.btnCondensedViewAll.Text = "All";
            // 
            // btnCondensedViewSelected
            // 
            this.btnCondensedViewSelected.Name = "btnCondensedViewSelected";
            this.btnCondensedViewSelected.Text = "Selected";
            // 
            // btnCondensedViewHidden
            // 
            this.btnCondensedViewHidden.Name = "btnCondensedViewHidden";
            this.btnCondensedViewHidden.Text = "Hidden";
            // 
            // InMonthHeaderContextMenu
            // 
            this.InMonthHeaderContextMenu.AutoExpandOnClick = true;
            this.InMonthHeaderContextMenu.Name = "InMonthHeaderContextMenu";
            this.InMonthHeaderContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.InMonthHeaderHideGridLinesContextItem,
            this.InMonthHeaderShowGridLinesContextItem,
            this.InMonthHeaderCycleStyle});
            this.InMonthHeaderContextMenu.Text = "InMonthHeader";
            // 
            // InMonthHeaderHideGridLinesContextItem
            // 
            this.InMonthHeaderHideGridLinesContextItem.Name = "InMonthHeaderHideGridLinesContextItem";
            this.InMonthHeaderHideGridLinesContextItem.Text = "Hide GridLines";
            // 
            // InMonthHeaderShowGridLinesContextItem
            // 
            this.InMonthHeaderShowGridLinesContextItem.Name = "InMonthHeaderShowGridLinesContextItem";
            this.InMonthHeaderShowGridLinesContextItem.Text = "Show GridLines";
            // 
            // InMonthHeaderCycleStyle
            // 
            this.InMonthHeaderCycleStyle.BeginGroup = true;
            this.InMonthHeaderCycleStyle.Name = "InMonthHeaderCycleStyle";
            this.InMonthHeaderCycleStyle.Text = "Cycle Highlight Style";
            // 
            // calendarView1
            // 
            this.calendarView1.AutoScrollMinSize = new System.Drawing.Size(252, 980);
            this.calendarView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.calendarView1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.calendarView1.ContainerControlProcessDialogKey = true;
            this.calendarView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarView1.EnableDragDrop = false;
            this.calendarView1.HighlightCurrentDay = true;
            this.calendarView1.Is24HourFormat = true;
            this.calendarView1.LabelTimeSlots = true;
            this.calendarView1.Location = new System.Drawing.Point(0, 59);
            this.calendarView1.MultiUserTabHeight = 19;
            this.calendarView1.Name = "calendarView1";
            this.calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Week;
            this.calendarView1.Size = new System.Drawing.Size(1273, 559);
            this.calendarView1.TabIndex = 8;
            this.calendarView1.Text = "calendarView1";
            // 
            // 
            // 
            this.calendarView1.TimeIndicator.BorderColor = System.Drawing.Color.Empty;
            this.calendarView1.TimeIndicator.IndicatorArea = DevComponents.DotNetBar.Schedule.eTimeIndicatorArea.TimeRulerAndDayView;
            this.calendarView1.TimeIndicator.Tag = null;
            this.calendarView1.TimeIndicator.Visibility = DevComponents.DotNetBar.Schedule.eTimeIndicatorVisibility.Enabled;
            this.calendarView1.TimeSlotDuration = 15;
            this.calendarView1.AppointmentViewChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.AppointmentViewChangedEventArgs>(this.calendarView1_AppointmentViewChanged);
            this.calendarView1.ItemDoubleClick += new System.Windows.Forms.MouseEventHandler(this.calendarView1_ItemDoubleClick);
            this.calendarView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calendarView1_MouseUp);
            this.calendarView1.ItemLayoutUpdated += new System.EventHandler(this.calendarView1_ItemLayoutUpdated);
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.CalendarView = this.calendarView1;
            this.dateNavigator1.CanvasColor = System.Drawing.SystemColors.Control;
            this.dateNavigator1.CurrentDayLabel = "dd \"de\" MMMM \"de\"  yyyy";
            this.dateNavigator1.DisabledBackColor = System.Drawing.Color.Empty;
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateNavigator1.Location = new System.Drawing.Point(0, 29);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.Size = new System.Drawing.Size(1273, 30);
            // 
            // 
            // 
            this.dateNavigator1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dateNavigator1.TabIndex = 7;
            this.dateNavigator1.Text = "dateNavigator1";
            this.dateNavigator1.DateChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.DateNavigator.DateChangedEventArgs>(this.dateNavigator1_DateChanged);
            // 
            // barView
            // 
            this.barView.Dock = System.Windows.Forms.DockStyle.Top;
            this.barView.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barView.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barView.IsMaximized = false;
            this.barView.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDay,
            this.btnWeek,
            this.btnMonth,
            this.btnYear,
            this.btnTimeLine});
            this.barView.Location = new System.Drawing.Point(0, 0);
            this.barView.Name = "barView";
            this.barView.Size = new System.Drawing.Size(1273, 29);
            this.barView.Stretch = true;
            this.barView.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.barView.TabIndex = 6;
            this.barView.TabStop = false;
            this.barView.Text = "bar1";
            // 
            // btnDay
            // 
            this.btnDay.Name = "btnDay";
            this.btnDay.OptionGroup = "View";
            this.btnDay.Text = "PRI_DIA";
            this.btnDay.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.Checked = true;
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.OptionGroup = "View";
            this.btnWeek.Text = "PRI_SEMANA";
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.OptionGroup = "View";
            this.btnMonth.Text = "PRI_MES";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnYear
            // 
            this.btnYear.Name = "btnYear";
            this.btnYear.OptionGroup = "View";
            this.btnYear.Text = "PRI_YEAR";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnTimeLine
            // 
            this.btnTimeLine.Name = "btnTimeLine";
            this.btnTimeLine.OptionGroup = "View";
            this.btnTimeLine.Text = "PRI_AGENDA_DIARIA";
            this.btnTimeLine.Click += new System.EventHandler(this.btnTimeLine_Click);
            // 
            // frmAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1279, 624);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAgenda";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "PRI_AGENDA";
            this.Load += new System.EventHandler(this.frmResumen_Load);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// The form code uses this view's CalendarModel.Appointments as a cache of one date range.
        /// Each reload clears it and refills it from the database.
        /// </summary>
        private CalendarView calendarView1;
        /// <summary>
        /// Bound to calendarView1 in InitializeComponent. Its DateChanged event makes the form
        /// reload the range of whichever view button is checked.
        /// </summary>
        private DateNavigator dateNavigator1;
        /// <summary>
        /// All five buttons share the OptionGroup "View", so at most one is Checked. btnWeek starts
        /// Checked to match the calendar's initial Week view, and the reload code reads that flag
        /// to choose which range to query.
        /// </summary>
        private Bar barView;
        private ButtonItem btnDay;
        private ButtonItem btnWeek;
        private ButtonItem btnMonth;
        private ButtonItem btnYear;
        private ButtonItem btnTimeLine;
        /// <summary>
        /// Never shown as a bar. Its top-level items serve only as containers, and ShowContextMenu
        /// calls Popup on them at the cursor.
        /// </summary>
        private ContextMenuBar contextMenuBar1;
        /// <summary>
        /// Only its first subitem comes from the designer. The form removes everything after index
        /// 0 and adds timeline items at runtime.
        /// </summary>
        private ButtonItem InContentContextMenu;
        private ButtonItem InContentAddAppContextItem;
        private ButtonItem InHeaderContextMenu;
        private ButtonItem InHeaderShowSideBarContextItem;
        private ButtonItem InHeaderHideSideBarContextItem;
        private LabelItem labelItem2;
        private ButtonItem InHeaderCalColorBlue;
        private ButtonItem InHeaderCalColorGreen;
        private ButtonItem InHeaderCalColorMaroon;
        private ButtonItem InHeaderCalColorSteel;
        private ButtonItem InHeaderCalColorTeal;
        private ButtonItem InHeaderCalColorPurple;
        private ButtonItem InHeaderCalColorOlive;
        private ButtonItem InHeaderCalColorRed;
        private ButtonItem InHeaderCalColorDarkPeach;
        private ButtonItem InHeaderCalColorDarkSteel;
        private ButtonItem InHeaderCalColorDarkGreen;
        private ButtonItem InHeaderCalColorYellow;
        private ButtonItem InHeaderCalColorAutomatic;
        private ButtonItem InSideBarContextMenu;
        private ButtonItem InSideBarHideContextItem;
        /// <summary>
        /// The form stores the right-clicked AppointmentView in this item's Tag. The color, marker
        /// and delete handlers read it back through the clicked item's Parent.
        /// </summary>
        private ButtonItem AppointmentContextMenu;
        private ButtonItem AppDeleteContextItem;
        private LabelItem labelItem3;
        private ButtonItem AppCatDefault;
        /// <summary>
        /// CategoryColor_Click maps the Spanish Text of these items to category names. A caption
        /// changed here must also be changed there, or the color written becomes an empty string.
        /// </summary>
        private ButtonItem AppCatBlue;
        private ButtonItem AppCatGreen;
        private ButtonItem AppCatOrange;
        private ButtonItem AppCatPurple;
        private ButtonItem AppCatRed;
        private ButtonItem AppCatYellow;
        private LabelItem labelItem4;
        private ButtonItem AppMarkerDefault;
        private ButtonItem AppMarkerBusy;
        private ButtonItem AppMarkerFree;
        private ButtonItem AppMarkerOutOfOffice;
        private ButtonItem AppMarkerTentative;
        private ButtonItem AllDayPanelContextMenu;
        private ButtonItem AllDayShrinkContextItem;
        private ButtonItem AllDayGrowContextItem;
        private ButtonItem AllDayReset;
        private ButtonItem TimeRulerPanelContextMenu;
        private LabelItem labelItem5;
        private ButtonItem TimeDuration30;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem11;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem15;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem22;
        private ButtonItem PeriodHeaderContextMenu;
        private LabelItem lblPeriodHeader;
        private ButtonItem InPeriodHeaderHide;
        private LabelItem labelItem6;
        private ButtonItem btnPeriodMinutes;
        private ButtonItem btnPeriodHours;
        private ButtonItem btnPeriodDays;
        private ButtonItem btnPeriodYears;
        /// <summary>
        /// Its first three subitems are fixed. Interval items from index 3 onward are removed and
        /// rebuilt each time the menu opens.
        /// </summary>
        private ButtonItem IntervalHeaderContextMenu;
        private LabelItem lblPeriodHeader2;
        private ButtonItem btnIntervalHeaderShow;
        private LabelItem labelItem7;
        private ButtonItem CondensedViewContextMenu;
        private LabelItem labelItem8;
        private ButtonItem btnCondensedViewAll;
        private ButtonItem btnCondensedViewSelected;
        private ButtonItem btnCondensedViewHidden;
        private ButtonItem InMonthHeaderContextMenu;
        private ButtonItem InMonthHeaderHideGridLinesContextItem;
        private ButtonItem InMonthHeaderShowGridLinesContextItem;
        private ButtonItem InMonthHeaderCycleStyle;

    }
}
