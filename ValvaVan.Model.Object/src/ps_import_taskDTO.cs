/*
 * Holds forty-three string properties for one import task, from Id_import_task through
 * Task_same_category_name. Every setter only assigns its backing field and none calls
 * RaisePropertyChanged, so a view bound to a task sees later changes only if a caller raises the
 * event with the property's name. No property parses or checks its value or relates it to another.
 * Dates, counts, ports and settings go in and come out as whatever text was set, including null or
 * empty. Nothing here acts on these values; the class only stores them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// All fields start null, so a freshly constructed task reports null for every property until
    /// it is set.
    /// </summary>
    public class ps_import_taskDTO : INotifyPropertyChanged
    {
 
        private string id_import_task;
        /// <summary>
        /// Id_import_task is free text too: the class never generates or checks an id, so duplicate
        /// or empty ids pass through.
        /// </summary>
        public string Id_import_task
        {
            get { return id_import_task; }
            set { id_import_task = value;  }
        }
 
 
        private string task_description;
        public string Task_description
        {
            get { return task_description; }
            set { task_description = value;  }
        }
 
 
        private string last_task_exe_date;
        /// <summary>
        /// Last_task_exe_date, Next_task_exe_date and Task_expire_date are strings, so comparing
        /// them compares characters rather than times. Callers must parse them before comparing
        /// moments in time.
        /// </summary>
        public string Last_task_exe_date
        {
            get { return last_task_exe_date; }
            set { last_task_exe_date = value;  }
        }
 
 
        private string last_task_status;
        public string Last_task_status
        {
            get { return last_task_status; }
            set { last_task_status = value;  }
        }
 
 
        private string next_task_exe_date;
        public string Next_task_exe_date
        {
            get { return next_task_exe_date; }
            set { next_task_exe_date = value;  }
        }
 
 
        private string task_entity;
        public string Task_entity
        {
            get { return task_entity; }
            set { task_entity = value;  }
        }
 
 
        private string task_expire_date;
        public string Task_expire_date
        {
            get { return task_expire_date; }
            set { task_expire_date = value;  }
        }
 
 
        private string task_automatic;
        /// <summary>
        /// Task_automatic, Task_semiautomatic and Task_active are separate strings with no check
        /// between them, so any combination of values can be stored at once.
        /// </summary>
        public string Task_automatic
        {
            get { return task_automatic; }
            set { task_automatic = value;  }
        }
 
 
        private string task_semiautomatic;
        public string Task_semiautomatic
        {
            get { return task_semiautomatic; }
            set { task_semiautomatic = value;  }
        }
 
 
        private string task_active;
        public string Task_active
        {
            get { return task_active; }
            set { task_active = value;  }
        }
 
 
        private string task_schedule;
        public string Task_schedule
        {
            get { return task_schedule; }
            set { task_schedule = value;  }
        }
 
 
        private string task_schedule_time;
        /// <summary>
        /// Task_schedule and Task_schedule_time are stored independently; nothing parses the time
        /// text or ties it to Task_schedule.
        /// </summary>
        public string Task_schedule_time
        {
            get { return task_schedule_time; }
            set { task_schedule_time = value;  }
        }
 
 
        private string task_after_expire;
        public string Task_after_expire
        {
            get { return task_after_expire; }
            set { task_after_expire = value;  }
        }
 
 
        private string task_source_type;
        /// <summary>
        /// Task_source_type sits beside Task_source_local_file, Task_source_url and
        /// Task_source_ftp_file, and all four can hold values at the same time. This class does not
        /// select one source from the type.
        /// </summary>
        public string Task_source_type
        {
            get { return task_source_type; }
            set { task_source_type = value;  }
        }
 
 
        private string task_source_local_file;
        public string Task_source_local_file
        {
            get { return task_source_local_file; }
            set { task_source_local_file = value;  }
        }
 
 
        private string task_source_url;
        public string Task_source_url
        {
            get { return task_source_url; }
            set { task_source_url = value;  }
        }
 
 
        private string task_source_ftp_file;
        public string Task_source_ftp_file
        {
            get { return task_source_ftp_file; }
            set { task_source_ftp_file = value;  }
        }
 
 
        private string task_ftp_user;
        public string Task_ftp_user
        {
            get { return task_ftp_user; }
            set { task_ftp_user = value;  }
        }
 
 
        private string task_ftp_password;
        /// <summary>
        /// Task_ftp_password is an ordinary string property. The getter returns exactly what was
        /// set, and anything that reads or copies the task's public properties receives it too.
        /// </summary>
        public string Task_ftp_password
        {
            get { return task_ftp_password; }
            set { task_ftp_password = value;  }
        }
 
 
        private string task_ftp_port;
        /// <summary>
        /// Task_ftp_port is text with no range or numeric check, so int.Parse on an empty or null
        /// value throws in the caller.
        /// </summary>
        public string Task_ftp_port
        {
            get { return task_ftp_port; }
            set { task_ftp_port = value;  }
        }
 
 
        private string task_delete_file;
        public string Task_delete_file
        {
            get { return task_delete_file; }
            set { task_delete_file = value;  }
        }
 
 
        private string task_read_retry_count;
        /// <summary>
        /// Task_read_retry_count is held as text alongside Task_read_retry. Neither is converted or
        /// bounded here, so a negative or non-numeric count is stored as given.
        /// </summary>
        public string Task_read_retry_count
        {
            get { return task_read_retry_count; }
            set { task_read_retry_count = value;  }
        }
 
 
        private string task_read_retry;
        public string Task_read_retry
        {
            get { return task_read_retry; }
            set { task_read_retry = value;  }
        }
 
 
        private string task_disable_error;
        public string Task_disable_error
        {
            get { return task_disable_error; }
            set { task_disable_error = value;  }
        }
 
 
        private string task_verify_file;
        public string Task_verify_file
        {
            get { return task_verify_file; }
            set { task_verify_file = value;  }
        }
 
 
        private string task_file_type;
        public string Task_file_type
        {
            get { return task_file_type; }
            set { task_file_type = value;  }
        }
 
 
        private string task_file_separator;
        /// <summary>
        /// Task_file_separator keeps its exact characters, so a tab, semicolon or comma survives
        /// unchanged. An empty or null value is stored without any default.
        /// </summary>
        public string Task_file_separator
        {
            get { return task_file_separator; }
            set { task_file_separator = value;  }
        }
 
 
        private string task_truncate_table;
        /// <summary>
        /// Task_truncate_table, Task_force_id and Task_key_primary are independent option strings,
        /// and none of them is interpreted here.
        /// </summary>
        public string Task_truncate_table
        {
            get { return task_truncate_table; }
            set { task_truncate_table = value;  }
        }
 
 
        private string task_force_id;
        public string Task_force_id
        {
            get { return task_force_id; }
            set { task_force_id = value;  }
        }
 
 
        private string task_key_primary;
        public string Task_key_primary
        {
            get { return task_key_primary; }
            set { task_key_primary = value;  }
        }
 
 
        private string task_name_sensibility;
        /// <summary>
        /// Task_name_sensibility is stored as it stands, with no case or trim changes to its text.
        /// </summary>
        public string Task_name_sensibility
        {
            get { return task_name_sensibility; }
            set { task_name_sensibility = value;  }
        }
 
 
        private string task_run_async;
        public string Task_run_async
        {
            get { return task_run_async; }
            set { task_run_async = value;  }
        }
 
 
        private string task_email_notification;
        public string Task_email_notification
        {
            get { return task_email_notification; }
            set { task_email_notification = value;  }
        }
 
 
        private string task_no_id_shop;
        public string Task_no_id_shop
        {
            get { return task_no_id_shop; }
            set { task_no_id_shop = value;  }
        }
 
 
        private string task_no_id_warehouse;
        public string Task_no_id_warehouse
        {
            get { return task_no_id_warehouse; }
            set { task_no_id_warehouse = value;  }
        }
 
 
        private string task_no_reg_exists;
        public string Task_no_reg_exists
        {
            get { return task_no_reg_exists; }
            set { task_no_reg_exists = value;  }
        }
 
 
        private string task_insert_mode;
        public string Task_insert_mode
        {
            get { return task_insert_mode; }
            set { task_insert_mode = value;  }
        }
 
 
        private string task_category_restriction;
        /// <summary>
        /// The four restriction properties, for category, manufacturer, proviver and shop, are
        /// plain strings. Any list format inside them is up to the code that writes and reads them.
        /// </summary>
        public string Task_category_restriction
        {
            get { return task_category_restriction; }
            set { task_category_restriction = value;  }
        }
 
 
        private string task_manufacturer_restriction;
        public string Task_manufacturer_restriction
        {
            get { return task_manufacturer_restriction; }
            set { task_manufacturer_restriction = value;  }
        }
 
 
        private string task_proviver_restriction;
        public string Task_proviver_restriction
        {
            get { return task_proviver_restriction; }
            set { task_proviver_restriction = value;  }
        }
 
 
        private string task_shop_restriction;
        public string Task_shop_restriction
        {
            get { return task_shop_restriction; }
            set { task_shop_restriction = value;  }
        }
 
 
        private string task_xml_schema;
        /// <summary>
        /// Task_xml_schema can hold a long text value; nothing here loads, validates or parses it
        /// as XML.
        /// </summary>
        public string Task_xml_schema
        {
            get { return task_xml_schema; }
            set { task_xml_schema = value;  }
        }
 
 
        private string task_same_category_name;
        public string Task_same_category_name
        {
            get { return task_same_category_name; }
            set { task_same_category_name = value;  }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is the only way to notify listeners about a task. Because the setters never call
        /// it, pass the changed property's name explicitly, for example
        /// RaisePropertyChanged("Task_active").
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
