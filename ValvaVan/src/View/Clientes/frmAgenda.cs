/*
 * Shows appointments stored in the prefixed in_appointments table inside a DevComponents
 * CalendarView, and writes changes back with SQL run through ps_productDAO. On load the table is
 * created if it does not exist and the current week is read. Each view button switches the view,
 * clears the calendar model and refills it with the rows whose start_time falls in that view's
 * range. The date navigator, the edit dialog and the delete command reload through whichever view
 * button is checked. Right-clicks are dispatched by sender type and area to popup menus whose Tag
 * carries the clicked view. The menu handlers and drag or resize events update single rows by
 * their id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using System.ComponentModel;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Clientes;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.DAO;
using System.Data.SqlClient;
using ValvaVan.Controller.Productos;
using System.Windows.Forms.DataVisualization.Charting;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Proveedores;

namespace ValvaVan.View.Clientes
{
    public partial class frmAgenda : FormBase
    {
        private CGrupos objGrupos;
        private CPedido objPedido = new CPedido();
        List<GridRow> lstActualizables;
        CXml obXml;
        DataTable dtbPedidos;
        DataTable ventas_semana_aa = new DataTable();
        DataTable ventas_semana = new DataTable();
        private ps_productDAO mainController = new ps_productDAO();
        public Series series1 = new Series();
        public Series series2 = new Series();
        private long totaltema = 0;
        private long encurso = 0;
        private long pendient = 0;
        /// <summary>
        /// Prefix from the application settings, prepended to in_appointments in every statement.
        /// It must match the prefix used when Load creates the table.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        private string updateUri = null;
        private string infoUri = null;
        private string strServerVersion = null;
        private bool allShops = false;
        public frmAgenda()
        {
            // InitializeComponent must run first, because the translation calls below read and
            // overwrite the Text of controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;

            // obXml has to exist before cargarPlantilla, which reads colors through it.
            obXml = new CXml();
            // cargamos las traducciones
            TranslateForm(this, TranslationType.FormsWindows);

            // The five view buttons are translated one by one. Their designer Text holds keys such
            // as PRI_DIA, which PerformTranslate replaces.
            btnDay.Text = this.PerformTranslate(btnDay.Text, TranslationType.FormsWindows);
            btnWeek.Text = this.PerformTranslate(btnWeek.Text, TranslationType.FormsWindows);
            btnYear.Text = this.PerformTranslate(btnYear.Text, TranslationType.FormsWindows);
            btnMonth.Text = this.PerformTranslate(btnMonth.Text, TranslationType.FormsWindows);
            btnTimeLine.Text = this.PerformTranslate(btnTimeLine.Text, TranslationType.FormsWindows);
            cargarPlantilla();
        }

        /// <summary>
        /// Reads the form and panel background colors from the "formulario" and "panelPrincipal"
        /// elements of the layout XML. Any exception is shown in a message box and the form keeps
        /// its designer colors. The last three getElemento calls select elements without reading
        /// any value from them.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label"); 
                obXml.getElemento("btnEditar"); 
                obXml.getElemento("btnRecargar"); 
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Requires the form to be hosted inside a frmPrincipalInterfaz, because the cast of
        /// ParentForm fails otherwise. The handler forwards the click to that window's orders
        /// button.
        /// </summary>
        private void tsbIrAPedidos_Click(object sender, EventArgs e)
        {
            ((frmPrincipalInterfaz)this.ParentForm).btnPedidos.PerformClick();
        }

        
        
        /// <summary>
        /// Undoes buttons_MouseEnter by restoring the image saved in Tag and the white text. If Tag
        /// is null, the pointer never entered with an image, so nothing is restored. The sender
        /// must be a Button or the cast throws.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        /// <summary>
        /// Saves the original image in Tag before replacing it with CParser's recolored copy, so
        /// MouseLeave can put the original back. Buttons without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Image != null)
            {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        private void btnRecargar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the single day shown by DayViewDate. Instead of a range, it keeps the first ten
        /// characters of CTime's text for that date and matches every start_time that begins with
        /// them.
        /// </summary>
        private void btnDay_Click(object sender, EventArgs e)
        {
            calendarView1.SelectedView = eCalendarView.Day;
            // The model is the only in-memory store of appointments, so clearing it first keeps
            // appointments from the previous range from staying on screen.
            calendarView1.CalendarModel.Appointments.Clear();

            DataTable dtbworkfrom = new DataTable();
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time LIKE '" + CTime.toMysqlDateTime(calendarView1.DayViewDate).Substring(0, 10) + "%'");

            // Each row becomes one Appointment. A NULL start_time or end_time turns into an empty
            // string that Convert.ToDateTime rejects with a FormatException. A NULL id fails
            // Convert.ToInt32 the same way.
            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                // The "Id" lookup reaches the table's id column because DataRow column names are
                // matched without regard to case. This Id is what later UPDATE and DELETE
                // statements use.
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());
                
                calendarView1.CalendarModel.Appointments.Add(newApp);
                // Only the first row returned is scrolled into view. The query has no ORDER BY, so
                // this is not necessarily the earliest appointment.
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
        }

        private void btnWeek_Click(object sender, EventArgs e)
        {
            calendarView1.SelectedView = eCalendarView.Week;
            calendarView1.CalendarModel.Appointments.Clear();
            DataTable dtbworkfrom = new DataTable();
            // The range runs to the midnight after the last day and tests start_time only. An
            // appointment that starts before the week and runs into it is not loaded. The rows are
            // mapped the same way as in btnDay_Click.
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time >= '" + CTime.toMysqlDateTime(calendarView1.WeekViewStartDate) + "' and start_time < '" + CTime.toMysqlDateTime(calendarView1.WeekViewEndDate.Date.AddDays(1)) + "'");

            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());
                
                calendarView1.CalendarModel.Appointments.Add(newApp);
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
            
        }

        /// <summary>
        /// Uses the same half-open range as the week view. For example, if MonthViewEndDate falls
        /// at any time on the last shown day, .Date.AddDays(1) gives the following midnight, so an
        /// appointment starting at 23:30 on that last day is still loaded.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            calendarView1.SelectedView = eCalendarView.Month;
            calendarView1.CalendarModel.Appointments.Clear();
            DataTable dtbworkfrom = new DataTable();
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time >= '" + CTime.toMysqlDateTime(calendarView1.MonthViewStartDate) + "' and start_time < '" + CTime.toMysqlDateTime(calendarView1.MonthViewEndDate.Date.AddDays(1)) + "'");

            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());
                
                calendarView1.CalendarModel.Appointments.Add(newApp);
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
        }

        /// <summary>
        /// Uses BETWEEN, which is inclusive at both ends, with YearViewStartDate and
        /// YearViewEndDate passed as they are rather than extended to the next midnight. The rows
        /// are then mapped as in the other views.
        /// </summary>
        private void btnYear_Click(object sender, EventArgs e)
        {
            calendarView1.SelectedView = eCalendarView.Year;
            calendarView1.CalendarModel.Appointments.Clear();
            DataTable dtbworkfrom = new DataTable();
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time BETWEEN '" + CTime.toMysqlDateTime(calendarView1.YearViewStartDate) + "' and '" + CTime.toMysqlDateTime(calendarView1.YearViewEndDate) + "'");

            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());

                calendarView1.CalendarModel.Appointments.Add(newApp);
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
        }

        /// <summary>
        /// Like the year view, the timeline range is passed to BETWEEN unchanged, from
        /// TimeLineViewStartDate to TimeLineViewEndDate, both inclusive.
        /// </summary>
        private void btnTimeLine_Click(object sender, EventArgs e)
        {
            calendarView1.SelectedView = eCalendarView.TimeLine;
            calendarView1.CalendarModel.Appointments.Clear();
            DataTable dtbworkfrom = new DataTable();
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time BETWEEN '" + CTime.toMysqlDateTime(calendarView1.TimeLineViewStartDate) + "' and '" + CTime .toMysqlDateTime(calendarView1.TimeLineViewEndDate) + "'");

            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());

                calendarView1.CalendarModel.Appointments.Add(newApp);
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
        }

        /// <summary>
        /// Acts only when the sender is an AppointmentView. Clicks elsewhere in the calendar are
        /// ignored.
        /// </summary>
        private void calendarView1_ItemDoubleClick(object sender, MouseEventArgs e)
        {
            AppointmentView view = sender as AppointmentView;
            if (view != null)
            {
                Appointment app = view.Appointment;
                string id = "0";
                // An appointment added in this session gets its Id in AddNewAppointment, the same
                // value written to its row's id. The AutoId fallback only applies while Id is 0.
                if ((app.Id.ToString() == "") || (app.Id.ToString() == "0"))
                {
                    id = app.AutoId.ToString();
                }
                else
                {
                    id = app.Id.ToString();
                }

                // ShowDialog blocks until the dialog closes, so the reload below runs after any
                // change the dialog made.
                frmModalCita modal = new frmModalCita(id);
                modal.ShowDialog();

                // Reloads the range of the checked view so the calendar shows the rows as stored.
                // Because the buttons share one OptionGroup, only one of these branches runs.
                if (btnDay.Checked)
                {
                    btnDay_Click(null, null);

                }
                if (btnMonth.Checked)
                {
                    btnMonth_Click(null, null);
                }
                if (btnYear.Checked)
                {
                    btnYear_Click(null, null);
                }
                if (btnWeek.Checked)
                {
                    btnWeek_Click(null, null);
                }
                if (btnTimeLine.Checked)
                {
                    btnTimeLine_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Handles only right-button releases. The sender is the calendar part under the cursor,
        /// and the checks are ordered with BaseView first. Senders of other types get no menu.
        /// </summary>
        private void calendarView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sender is BaseView)
                {
                    BaseViewMouseUp(sender, e);
                }
                else if (sender is AppointmentView)
                {
                    AppointmentViewMouseUp(sender);
                }
                else if (sender is AllDayPanel)
                {
                    AllDayPanelMouseUp(sender);
                }
                else if (sender is TimeRulerPanel)
                {
                    TimeRulerPanelMouseUp();
                }
                else if (sender is TimeLineHeaderPanel)
                {
                    TimeLineHeaderPanelMouseUp(sender, e);
                }

            }
        }

        /// <summary>
        /// A timeline header has two areas. The period header and the interval header each open
        /// their own menu, and other areas open nothing.
        /// </summary>
        private void TimeLineHeaderPanelMouseUp(object sender, MouseEventArgs e)
        {
            TimeLineHeaderPanel panel = sender as TimeLineHeaderPanel;
            if (panel != null)
            {
                eViewArea area = panel.GetViewAreaFromPoint(e.Location);
                if (area == eViewArea.InPeriodHeader)
                {
                    InPeriodHeaderMouseUp();
                }
                else if (area == eViewArea.InIntervalHeader)
                {
                    InIntervalHeaderMouseUp();
                }
            }
        }

        /// <summary>
        /// Removes the runtime interval items from the end down to index 3, which keeps indices
        /// valid while removing and preserves the three designer items. The label and Show Header
        /// button are visible only while the period header is hidden. The choices added afterwards
        /// depend on the current TimeLinePeriod.
        /// </summary>
        private void InIntervalHeaderMouseUp()
        {
            for (int i = IntervalHeaderContextMenu.SubItems.Count - 1; i > 2; i--)
                IntervalHeaderContextMenu.SubItems.RemoveAt(i);

            lblPeriodHeader2.Visible = !calendarView1.TimeLineShowPeriodHeader;
            btnIntervalHeaderShow.Visible = !calendarView1.TimeLineShowPeriodHeader;

            switch (calendarView1.TimeLinePeriod)
            {
                case eTimeLinePeriod.Minutes:
                    AddIntervalMinutes();
                    break;
                case eTimeLinePeriod.Hours:
                    AddIntervalHours();
                    break;
                case eTimeLinePeriod.Days:
                    AddIntervalDays();
                    break;
                case eTimeLinePeriod.Years:
                    AddIntervalYears();
                    break;
            }

            ShowContextMenu(IntervalHeaderContextMenu);
        }

        /// <summary>
        /// Offers intervals 1 through 10 for the year period.
        /// </summary>
        private void AddIntervalYears()
        {
            for (int i = 1; i <= 10; i++)
            {
                AddIntervalItem(i);
            }
        }

        /// <summary>
        /// Offers 17 choices: 1 to 10, then 30, 60, 90, 120, 150 and 180, since the loop stops once
        /// i reaches 210, and finally 365.
        /// </summary>
        private void AddIntervalDays()
        {
            for (int i = 1; i <= 10; i++)
            {
                AddIntervalItem(i);
            }
            for (int i = 30; i < 200; i = i + 30)
            {
                AddIntervalItem(i);
            }
            AddIntervalItem(365);
        }

        /// <summary>
        /// Keeps only the divisors of 24, so the hour choices are 1, 2, 3, 4, 6, 8, 12 and 24, and
        /// each interval divides a day evenly.
        /// </summary>
        private void AddIntervalHours()
        {
            for (int i = 1; i <= 24; i++)
            {
                if (24 % i == 0) AddIntervalItem(i);
            }
        }

        /// <summary>
        /// Keeps only the divisors of 60, which gives 12 choices: 1, 2, 3, 4, 5, 6, 10, 12, 15, 20,
        /// 30 and 60.
        /// </summary>
        private void AddIntervalMinutes()
        {
            for (int i = 1; i <= 60; i++)
            {
                if (60 % i == 0) AddIntervalItem(i);
            }
        }

        /// <summary>
        /// Creates an item with an empty name and the number as its Text. BiIntervalClick parses
        /// that Text back into the interval. The item matching the current TimeLineInterval is
        /// shown checked. These items are discarded the next time the menu opens.
        /// </summary>
        private void AddIntervalItem(int i)
        {
            ButtonItem bi = new ButtonItem("", i.ToString());
            bi.Click += new EventHandler(BiIntervalClick);
            if (calendarView1.TimeLineInterval == i)
                bi.Checked = true;
            IntervalHeaderContextMenu.SubItems.Add(bi);
        }

        /// <summary>
        /// Reads the interval back from the clicked item's Text. A sender that is not a ButtonItem,
        /// or Text that is not an integer, leaves the interval unchanged.
        /// </summary>
        private void BiIntervalClick(object sender, EventArgs e)
        {
            ButtonItem bi = sender as ButtonItem;
            int value;
            if (bi != null && int.TryParse(bi.Text, out value))
            {
                calendarView1.TimeLineInterval = value;
            }
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, so the popup opens at the cursor
        /// whichever calendar part raised the event.
        /// </summary>
        private void ShowContextMenu(ButtonItem cm)
        {
            Point mousePosition = Control.MousePosition;
            cm.Popup(mousePosition);
        }

        private void InPeriodHeaderMouseUp()
        {
            ShowContextMenu(PeriodHeaderContextMenu);
        }

        private void TimeRulerPanelMouseUp()
        {
            ShowContextMenu(TimeRulerPanelContextMenu);
        }

        /// <summary>
        /// Shrink is enabled while FixedAllDayPanelHeight is -1 or above 20, and Grow while it is
        /// below 200. Reset is enabled only when the height is not -1. The panel is kept in the
        /// menu's Tag.
        /// </summary>
        private void AllDayPanelMouseUp(object sender)
        {
            AllDayShrinkContextItem.Enabled = (calendarView1.FixedAllDayPanelHeight == -1 || calendarView1.FixedAllDayPanelHeight > 20);
            AllDayGrowContextItem.Enabled = (calendarView1.FixedAllDayPanelHeight < 200);
            AllDayReset.Enabled = !(calendarView1.FixedAllDayPanelHeight == -1);

            AllDayPanelContextMenu.Tag = sender;
            ShowContextMenu(AllDayPanelContextMenu);
        }

        /// <summary>
        /// Selects the clicked appointment so the menu visibly applies to it. Delete is disabled
        /// for recurring instances. The view is stored in Tag, where the color, marker and delete
        /// handlers find it.
        /// </summary>
        private void AppointmentViewMouseUp(object sender)
        {
            AppointmentView av = sender as AppointmentView;
            if (av != null)
            {
                av.IsSelected = true;
                AppDeleteContextItem.Enabled = !(av.Appointment.IsRecurringInstance);
                AppointmentContextMenu.Tag = av;
            }
            ShowContextMenu(AppointmentContextMenu);
        }

        /// <summary>
        /// Chooses a menu by the area under the release point. Areas not listed in the switch open
        /// no menu.
        /// </summary>
        private void BaseViewMouseUp(object sender, MouseEventArgs e)
        {
            BaseView view = sender as BaseView;

            if (view != null)
            {
                switch (view.GetViewAreaFromPoint(e.Location))
                {
                    case eViewArea.InContent:
                        InContentMouseUp(view, e);
                        break;

                    case eViewArea.InDayOfWeekHeader:
                        InDayOfWeekHeaderMouseUp(view);
                        break;

                    case eViewArea.InMonthHeader:
                        InMonthHeaderMouseUp(view);
                        break;

                    case eViewArea.InSideBarPanel:
                        InSideBarMouseUp(view);
                        break;

                    case eViewArea.InCondensedView:
                        InCondensedViewMouseUp();
                        break;
                }
            }
        }

        private void InCondensedViewMouseUp()
        {
            ShowContextMenu(CondensedViewContextMenu);
        }

        private void InSideBarMouseUp(BaseView view)
        {
            InSideBarContextMenu.Tag = view;
            ShowContextMenu(InSideBarContextMenu);
        }

        /// <summary>
        /// The grid-line items are toggled only for a YearView, showing just the action that
        /// changes the current state. For other views they keep whatever visibility was set last.
        /// </summary>
        private void InMonthHeaderMouseUp(BaseView view)
        {
            if (view is YearView)
            {
                InMonthHeaderHideGridLinesContextItem.Visible = calendarView1.YearViewShowGridLines;
                InMonthHeaderShowGridLinesContextItem.Visible = !calendarView1.YearViewShowGridLines;
            }
            InMonthHeaderContextMenu.Tag = view;
            ShowContextMenu(InMonthHeaderContextMenu);
        }

        /// <summary>
        /// The sidebar items make sense only in a MonthView, where just the action opposite to the
        /// current sidebar state is shown. In every other view both are hidden.
        /// </summary>
        private void InDayOfWeekHeaderMouseUp(BaseView view)
        {
            if (view is MonthView)
            {
                if ((view as MonthView).IsSideBarVisible)
                {
                    InHeaderHideSideBarContextItem.Visible = true;
                    InHeaderShowSideBarContextItem.Visible = false;
                }
                else
                {
                    InHeaderHideSideBarContextItem.Visible = false;
                    InHeaderShowSideBarContextItem.Visible = true;
                }
            }
            else
            {
                InHeaderHideSideBarContextItem.Visible = false;
                InHeaderShowSideBarContextItem.Visible = false;
            }
            InHeaderContextMenu.Tag = view;
            ShowContextMenu(InHeaderContextMenu);
        }

        /// <summary>
        /// The nested ifs form a single AND. The result is true only when both ends of the
        /// selection are set and together they cover the whole range from startDate to endDate.
        /// </summary>
        private bool IsDateSelected(DateTime startDate, DateTime endDate)
        {
            if (calendarView1.DateSelectionStart.HasValue)
                if (calendarView1.DateSelectionEnd.HasValue)
                    if (calendarView1.DateSelectionStart.Value <= startDate)
                        if (calendarView1.DateSelectionEnd.Value >= endDate)
                            return true;
            return false;
        }

        /// <summary>
        /// If the clicked cell already lies inside the current selection, the selection is kept, so
        /// right-clicking within a multi-cell selection does not shrink it. Otherwise the clicked
        /// cell becomes the selection. Runtime items after the first one are then rebuilt.
        /// </summary>
        private void InContentMouseUp(BaseView view, MouseEventArgs e)
        {
            DateTime startDate;
            DateTime endDate;

            if (calendarView1.GetDateSelectionFromPoint(e.Location, out startDate, out endDate))
            {
                if (!IsDateSelected(startDate, endDate))
                {
                    calendarView1.DateSelectionStart = startDate;
                    calendarView1.DateSelectionEnd = endDate;
                }
            }

            for (int i = InContentContextMenu.SubItems.Count - 1; i > 0; i--)
            {
                InContentContextMenu.SubItems.RemoveAt(i);
            }

            // Timeline views get a page-navigator toggle, whose caption reflects the current
            // state. They also get a Show Condensed View item, but only while the condensed view
            // is hidden.
            if (view is TimeLineView)
            {
                ButtonItem biPageNavigator = new ButtonItem();
                biPageNavigator.Text = (calendarView1.TimeLineShowPageNavigation) ? "Hide Page Navigator" : "Show Page Navigator";
                biPageNavigator.BeginGroup = true;
                biPageNavigator.Click += new EventHandler(BiPageNavigatorClick);
                InContentContextMenu.SubItems.Add(biPageNavigator);

                if (calendarView1.TimeLineCondensedViewVisibility == eCondensedViewVisibility.Hidden)
                {
                    biPageNavigator = new ButtonItem("", "Show Condensed View");
                    biPageNavigator.Click += new EventHandler(BiCondensedClick);
                    InContentContextMenu.SubItems.Add(biPageNavigator);
                }
            }

            ShowContextMenu(InContentContextMenu);
        }

        private void BiPageNavigatorClick(object sender, EventArgs e)
        {
            calendarView1.TimeLineShowPageNavigation = !calendarView1.TimeLineShowPageNavigation;
        }

        private void BiCondensedClick(object sender, EventArgs e)
        {
            calendarView1.TimeLineCondensedViewVisibility = eCondensedViewVisibility.AllResources;
        }

        /// <summary>
        /// Uses the current date selection as the new appointment's span. If nothing is selected,
        /// both ends fall back to DateTime.MinValue.
        /// </summary>
        private void InContentAddAppContextItem_Click(object sender, EventArgs e)
        {
            DateTime startDate = calendarView1.DateSelectionStart ?? DateTime.MinValue;
            DateTime endDate = calendarView1.DateSelectionEnd ?? DateTime.MinValue;
            AddNewAppointment(startDate, endDate);
        }

        /// <summary>
        /// Adds the appointment to the model first, then stores it. The next id is MAX(id) + 1 with
        /// 0 for an empty table, so an empty table starts at 1 and ids 3 and 7 give 8. The returned
        /// appointment is not used by the caller.
        /// </summary>
        private Appointment AddNewAppointment(DateTime startDate, DateTime endDate)
        {
            Appointment app = new Appointment();
            app.StartTime = startDate;
            app.EndTime = endDate;
            app.Subject = "Nueva " + app.CategoryColor + " cita o tarea";
            app.Description = "Esto es una nueva cita";
            app.Tooltip = "Doble click en la cita para editar detalles";
            
            this.calendarView1.CalendarModel.Appointments.Add(app);
            // The visible column stores the model's bool as "1" or "0".
            string visible = "0";
            if (app.Visible) visible = "1";
            // The id column gets the next unused id, which is also stored in Id for the handlers.
            // This makes later UPDATE and DELETE statements by id reach this row.
            DataTable dtbNextId = mainController.ejecutarMainSQL("SELECT IFNULL(MAX(id), 0) + 1 AS next_id FROM " + ps_ + "in_appointments");
            app.Id = Convert.ToInt32(dtbNextId.Rows[0]["next_id"].ToString());
            mainController.ejecutarMainSQL("INSERT INTO " + ps_ + "in_appointments " +
                "(category_color,description,end_time,local_end_time,local_start_time,start_time,subject,tooltip,utc_end_time,utc_start_time,visible,id)" +
                " VALUES " +
                "('" + app.CategoryColor + "','" + app.Description + "','" + CTime.toMysqlDateTime(app.EndTime) + "','" + CTime.toMysqlDateTime(app.LocalEndTime) + "','" + CTime.toMysqlDateTime(app.LocalStartTime) + "','" + CTime.toMysqlDateTime(app.StartTime) + "','" + app.Subject + "','" + app.Tooltip + "','" + CTime.toMysqlDateTime(app.UtcEndTime ) + "','" + CTime.toMysqlDateTime(app.UtcStartTime) + "','" + visible + "','" + app.Id + "')");
            return app;
        }

        /// <summary>
        /// Raised when an appointment's view changes, for example after it is moved or resized in
        /// the calendar. The six time columns of its row are rewritten from the model, and the
        /// other columns are untouched.
        /// </summary>
        private void calendarView1_AppointmentViewChanged(object sender, AppointmentViewChangedEventArgs e)
        {
            Appointment appoinmentDate = e.CalendarItem.ModelItem as Appointment;
            if (appoinmentDate != null)
            {
                string id = "0";
                // As in the other handlers, AutoId is used only when Id is 0.
                if ((appoinmentDate.Id.ToString() == "") || (appoinmentDate.Id.ToString() == "0"))
                {
                    id = appoinmentDate.AutoId.ToString();
                }
                else
                {
                    id = appoinmentDate.Id.ToString();
                }
                mainController.ejecutarMainSQL("UPDATE " + ps_ + "in_appointments SET " +
                       " start_time = '" + CTime.toMysqlDateTime(appoinmentDate.StartTime) + "', " +
                       " local_start_time = '" + CTime.toMysqlDateTime(appoinmentDate.LocalStartTime) + "', "+
                       " local_end_time = '" + CTime.toMysqlDateTime(appoinmentDate.LocalEndTime) + "', "+
                       " end_time = '" + CTime.toMysqlDateTime(appoinmentDate.EndTime) + "', " +
                       " utc_end_time = '" + CTime.toMysqlDateTime(appoinmentDate.UtcEndTime) + "', " +
                       " utc_start_time = '" + CTime.toMysqlDateTime(appoinmentDate.UtcStartTime) + "' " +
                       " WHERE Id = " + id);
            }
        }

        private void calendarView1_ItemLayoutUpdated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The clicked item's Parent is AppointmentContextMenu, whose Tag was set to the
        /// right-clicked view. "Por defecto" and any caption without a branch leave the color
        /// empty, which is written to both the model and the row.
        /// </summary>
        private void CategoryColor_Click(object sender, EventArgs e)
        {
            ButtonItem bi = sender as ButtonItem;
            if (bi != null)
            {
                AppointmentView appView = bi.Parent.Tag as AppointmentView;
                if (appView != null)
                {
                    string color = "";
                    if (bi.Text == "Azul") color = "Blue";
                    else if (bi.Text == "Verde") color = "Green";
                    else if (bi.Text == "Naranja") color = "Orange";
                    else if (bi.Text == "Purpura") color = "Purple";
                    else if (bi.Text == "Rojo") color = "Red";
                    else if (bi.Text == "Amarillo") color = "Yellow";

                    appView.Appointment.CategoryColor = color;
                    string id = "0";
                    if ((appView.Appointment.Id.ToString() == "") || (appView.Appointment.Id.ToString() == "0"))
                    {
                        id = appView.Appointment.AutoId.ToString();
                    }
                    else
                    {
                        id = appView.Appointment.Id.ToString();
                    }
                    mainController.ejecutarMainSQL("UPDATE "+ps_+"in_appointments set category_color = '" + color + "' where Id = " + id);

                }
            }
        }

        /// <summary>
        /// Maps the Spanish caption to a marker name, defaulting to "Default". For "Por defecto"
        /// the model receives null, while the row's time_marked_as receives "Default".
        /// </summary>
        private void TimeMarker_Click(object sender, EventArgs e)
        {
            ButtonItem bi = sender as ButtonItem;
            if (bi != null)
            {
                AppointmentView appView = bi.Parent.Tag as AppointmentView;
                if (appView != null)
                {
                    string value = "Default";
                    if (bi.Text == "Ocupado") value = "Busy";
                    else if (bi.Text == "Libre") value = "Free";
                    else if (bi.Text == "No disponible") value = "OutOfOffice";
                    else if (bi.Text == "Tentativo") value = "Tentative";

                    appView.Appointment.TimeMarkedAs = (bi.Text.Equals("Por defecto") ? null : value);
                    string id = "0";
                    if ((appView.Appointment.Id.ToString() == "") || (appView.Appointment.Id.ToString() == "0"))
                    {
                        id = appView.Appointment.AutoId.ToString();
                    }
                    else
                    {
                        id = appView.Appointment.Id.ToString();
                    }
                    mainController.ejecutarMainSQL("UPDATE " + ps_ + "in_appointments set time_marked_as = '" + value + "' where Id = " + id );
                }
            }
        }

        /// <summary>
        /// A new date in the navigator changes the visible range, so the checked view is reloaded
        /// to make the model match it.
        /// </summary>
        private void dateNavigator1_DateChanged(object sender, DevComponents.DotNetBar.Schedule.DateNavigator.DateChangedEventArgs e)
        {
            if (btnDay.Checked)
            {
                btnDay_Click(null, null);

            }
            if (btnMonth.Checked)
            {
                btnMonth_Click(null, null);
            }
            if (btnWeek.Checked)
            {
                btnWeek_Click(null, null);
            }
            if (btnYear.Checked)
            {
                btnYear_Click(null, null);
            }
            if (btnTimeLine.Checked)
            {
                btnTimeLine_Click(null, null);
            }
        }

        /// <summary>
        /// The id is taken before the appointment is removed from the model. After the row is
        /// deleted, the checked view is reloaded, which clears the model and reads the range again.
        /// </summary>
        private void AppDeleteContextItem_Click(object sender, EventArgs e)
        {
            ButtonItem bi = sender as ButtonItem;
            if (bi != null)
            {
                AppointmentView appView = bi.Parent.Tag as AppointmentView;
                if (appView != null)
                {
                    // hay que eliminar la cita
                    string id = "0";
                    
                    if ((appView.Appointment.Id.ToString() == "") || (appView.Appointment.Id.ToString() == "0"))
                    {
                        id = appView.Appointment.AutoId.ToString();
                    }
                    else
                    {
                        id = appView.Appointment.Id.ToString();
                    }
                    this.calendarView1.CalendarModel.Appointments.Remove(appView.Appointment);
                    mainController.ejecutarMainSQL("DELETE FROM " + ps_ + "in_appointments WHERE id = " + id );
                    if (btnDay.Checked)
                    {
                        btnDay_Click(null, null);

                    }
                    if (btnMonth.Checked)
                    {
                        btnMonth_Click(null, null);
                    }
                    if (btnWeek.Checked)
                    {
                        btnWeek_Click(null, null);
                    }
                    if (btnYear.Checked)
                    {
                        btnYear_Click(null, null);
                    }
                    if (btnTimeLine.Checked)
                    {
                        btnTimeLine_Click(null, null);
                    }

                }
            }
        }

        private void cargar_estadisticas()
        {
        }

        /// <summary>
        /// Creates the table if it is missing. auto_id is the auto-increment primary key, while the
        /// form reads, updates and deletes by the separate nullable id column that
        /// AddNewAppointment fills. It then loads the current week, the view the designer selects
        /// at start.
        /// </summary>
        private void frmResumen_Load(object sender, EventArgs e)
        {
           
            mainController.ejecutarMainSQL("CREATE TABLE IF NOT EXISTS `"+ps_+"in_appointments` (" +
  "`auto_id` int(11) NOT NULL AUTO_INCREMENT," +
  "`category_color` text," +
  "`description` text," +
  "`end_time` datetime DEFAULT NULL," +
  "`local_end_time` datetime DEFAULT NULL," +
  "`local_start_time` datetime DEFAULT NULL," +
  "`start_time` datetime DEFAULT NULL," +
  "`subject` text," +
  "`tooltip` text," +
  "`utc_end_time` datetime DEFAULT NULL," +
  "`utc_start_time` datetime DEFAULT NULL," +
  "`visible` int(2) DEFAULT '1'," +
  "`id` int(11) DEFAULT NULL," +
  "`time_marked_as` text," +
  "PRIMARY KEY(`auto_id`)" +
") ENGINE = InnoDB DEFAULT CHARSET = latin1;");
            
            DataTable dtbworkfrom = new DataTable();
            // This first load uses BETWEEN with WeekViewEndDate as it is, unlike btnWeek_Click,
            // which extends the range to the next midnight.
            dtbworkfrom = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "in_appointments WHERE start_time BETWEEN '" + CTime.toMysqlDateTime(calendarView1.WeekViewStartDate) + "' and '" + CTime.toMysqlDateTime(calendarView1.WeekViewEndDate) + "'");

            for (int i = 0; i < dtbworkfrom.Rows.Count; i++)
            {
                Appointment newApp = new Appointment();
                newApp.StartTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["start_time"].ToString());
                newApp.EndTime = Convert.ToDateTime(dtbworkfrom.Rows[i]["end_time"].ToString());
                newApp.Subject = dtbworkfrom.Rows[i]["subject"].ToString();
                newApp.CategoryColor = dtbworkfrom.Rows[i]["category_color"].ToString();
                newApp.Description = dtbworkfrom.Rows[i]["description"].ToString();
                newApp.Tooltip = dtbworkfrom.Rows[i]["tooltip"].ToString();
                newApp.TimeMarkedAs = dtbworkfrom.Rows[i]["time_marked_as"].ToString();
                newApp.Id = Convert.ToInt32(dtbworkfrom.Rows[i]["Id"].ToString());

                calendarView1.CalendarModel.Appointments.Add(newApp);
                if (i == 0)
                {
                    calendarView1.EnsureVisible(newApp);
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
