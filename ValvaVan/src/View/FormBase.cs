/*
 * A shared base window that gives derived forms field validation, text translation and layout
 * styling. Validation runs each TextBox registered in controlsList through the check named in its
 * Tag, collects the failures in validationMessages and shows one Spanish error box. Translation
 * flattens a control tree and routes each node, by its exact runtime type, to a PerformTranslate
 * overload. Each overload writes a result back only when it is not the "Error" sentinel, and each
 * reloads the language from application settings first. Layout styling and a keyed async
 * translation walk recurse through nested controls up to a fixed depth.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Core.Models;
using ValvaVan.SharedService.Desktop.Services;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Desktop.Services;
using ValvaVan.ViewModel;
using Velvavan;

namespace ValvaVan.View
{
    public class FormBase : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by every PerformTranslate overload.
        /// </summary>
        private ITranslationService translationService;

        /// <summary>
        /// Holds strLanguaje, which each translate method overwrites from Properties.Settings
        /// before use, so a language change in settings takes effect on the next call without
        /// rebuilding the form.
        /// </summary>
        private ISettingsService settingService;


        private ISetLayoutService setLayoutService;

        //Validador de Campos

        //Lista de controles que se van a validar
        protected List<TextBox> controlsList;

        /// <summary>
        /// Failures from the last PerformValidation run. It is null until the first run, is
        /// replaced rather than appended to on each run, and is read by MessageBuilder.
        /// </summary>
        protected List<ValidationServiceMessage> validationMessages;
        //FIN Validador de Campos

        private bool performClose;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs before the services are created. A derived form's constructor
        /// body runs after this one, so its own designer settings override the values set here.
        /// </summary>
        public FormBase()
        {
            InitializeComponent();
            this.settingService = new SettingsService();
            controlsList = new List<TextBox>();
            translationService = new TranslationService();
        }

        public bool PerformClose
        {
            get
            {
                return performClose;
            }
            set
            {
                this.performClose = value;
                // Setting true disposes the form at once; setting false only records the flag.
                if (value == true)
                {
                    this.Dispose();
                }
            }
        }
        //Metodo que se encarga de la validacion de los campos
        protected bool PerformValidation()
        {
            IValidationService validationService = new ValvaVan.SharedService.Desktop.Services.ValidationService();
            validationMessages = new List<ValidationServiceMessage>();
            // Boxes are checked in controlsList insertion order, which is also the order of the
            // lines in the error message.
            foreach (TextBox txt in this.controlsList)
            {
                // Each registered TextBox must carry a ValidationOperations in its Tag, because
                // this cast assumes it. Set the tag before adding the box to controlsList.
                ValidationOperations operation = (ValidationOperations)txt.Tag;
                ValidationServiceMessage mss = EvalOperation(validationService, txt, operation);
                // Only failing results are kept; passing ones are dropped.
                if (mss.Result == false)
                {
                    validationMessages.Add(mss);
                }
            }
            // Example: three registered boxes where two fail give Count 2, one combined message
            // box and a false result, which the caller uses to stop before continuing.
            if (validationMessages.Count > 0)
            {
                MessageBox.Show(MessageBuilder(), "ValvaVan",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the Spanish text from validationMessages. It is reached only when the list has at
        /// least one entry, which First() needs. With two or more failures, each failure gets its
        /// own line worded by IsRequired, followed by a closing request to check the fields. With
        /// exactly one failure, a single sentence is produced.
        /// </summary>
        private string MessageBuilder()
        {
            string MessageToShow;

            if (validationMessages.Count > 1)
            {
                var objMessage = new System.Text.StringBuilder();
                foreach (var item in validationMessages)
                {
                    // Required fields get the wording that also mentions an empty value; optional
                    // fields are only reported as invalid.
                    if (item.IsRequired)
                    {
                        objMessage.Append("El campo " + item.FieldValidated + " no es válido o se encuentra vacío.");
                    }
                    else
                    {
                        objMessage.Append("El campo " + item.FieldValidated + " no es válido.");
                    }
                    objMessage.Append(Environment.NewLine);
                }
                objMessage.Append("Por favor revise estos campos");
                MessageToShow = objMessage.ToString();
            }
            else if (validationMessages.First().IsRequired)
            {
                MessageToShow = "El campo " + validationMessages.First().FieldValidated +
                                " no es válido o se encuentra vacío. Por favor revise este campo.";
            }
            else
            {
                MessageToShow = "El campo " + validationMessages.First().FieldValidated +
                                " no es válido. Por favor revise este campo.";
            }
            return MessageToShow;
        }

        /// <summary>
        /// Maps the ValidationTask in the operation to the matching validationService check. It
        /// passes the box text, the required flag and the display field name that later appears in
        /// the message. Any task not listed falls to default and counts as valid, so an
        /// unrecognised task never fails validation.
        /// </summary>
        private ValidationServiceMessage EvalOperation(IValidationService validationService, TextBox txtToValidate, ValidationOperations validationOperation)
        {
            ValidationServiceMessage mss;
            switch (validationOperation.OperationToRealize)
            {
                case ValidationTask.VALIDATE_TEXT:
                    mss = validationService.isText(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_VOID:
                    mss = validationService.isVoid(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_EMAIL:
                    mss = validationService.isEmail(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_URL:
                    mss = validationService.isUrl(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_DATE:
                    mss = validationService.isDate(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_TIME:
                    mss = validationService.isHour(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_TELEPHONE:
                    mss = validationService.isTelephone(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_DECIMAL:
                    mss = validationService.isDecimal(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_EAN13:
                    mss = validationService.isEAN13(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                case ValidationTask.VALIDATE_UPC:
                    mss = validationService.isUpc(txtToValidate.Text, validationOperation.IsRequired, validationOperation.ViewFieldName);
                    break;
                default:
                    mss = new ValidationServiceMessage() { Result = true };
                    break;
            }
            return mss;
        }

        /// <summary>
        /// Turns a list of objects into TreeNodes by reflection. For each item, the properties of
        /// tipo whose names equal DisplayMember and ValueMember supply the node's Text and Tag.
        /// Both values are stored as strings: an item with Id 5 and Name "Norte", with ValueMember
        /// "Id" and DisplayMember "Name", yields Text "Norte" and Tag "5", not the integer 5. A
        /// member name that matches no property leaves that part of the node unset. Node order
        /// follows list order.
        /// </summary>
        protected List<TreeNode> ListToTreeview(Type tipo, string ValueMember, string DisplayMember,
            List<object> list)
        {
            var returndata = new List<TreeNode>();
            foreach (var itemcbo in list)
            {
                var obj = new TreeNode();
                // The property list of tipo is scanned again for every item, and the value is read
                // from the runtime type of the converted item.
                foreach (var propInfo in tipo.GetRuntimeProperties())
                {
                    if (propInfo.Name == DisplayMember)
                        obj.Text = Convert.ChangeType(itemcbo, tipo).GetType().GetProperty(DisplayMember)
                            .GetValue(itemcbo, null)
                            .ToString();

                    if (propInfo.Name == ValueMember)
                        obj.Tag = Convert.ChangeType(itemcbo, tipo).GetType().GetProperty(ValueMember)
                            .GetValue(itemcbo, null)
                            .ToString();
                }
                returndata.Add(obj);
            }
            return returndata;
        }

        /// <summary>
        /// Translates a control and all its descendants. The flattened list is walked
        /// child-before-parent, and each node is routed by type through PerformTranslateGeneric.
        /// </summary>
        protected void TranslateForm(Control control,TranslationType type = TranslationType.ALL)
        {
            
            foreach (var item in GetSelfAndChildrenRecursive(control))
            {
                PerformTranslateGeneric(item, type);
            }
        }

        /// <summary>
        /// Returns the tree in post-order: each child's subtree comes before the child, and the
        /// parent is appended last. Example: a form holding a panel that holds one button yields
        /// [button, panel, form]. Only Controls collections are followed, so tool strip items, tabs
        /// and grid columns are reached only through their owning control's overload.
        /// </summary>
        public IEnumerable<object> GetSelfAndChildrenRecursive(Control parent)
        {
            var controlList = new List<object>();
            foreach (Control child in parent.Controls)
            {
                controlList.AddRange(GetSelfAndChildrenRecursive(child));
            }
            controlList.Add(parent);
            return controlList;
        }

        /// <summary>
        /// Dispatches by exact runtime type, so subclasses of the listed types do not match and go
        /// to the generic Control overload. Every branch catches and ignores exceptions, so
        /// TranslateForm continues with the remaining controls when one fails.
        /// </summary>
        protected void PerformTranslateGeneric(object control, TranslationType type,int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
            Type t = control.GetType();
            
            // This check is a separate if rather than part of the chain below. A ToolStrip
            // therefore also reaches the final else and has its own Text translated a second time
            // through the Control overload.
            if (t == typeof(ToolStrip))
            {
                try
                {
                    ToolStrip control2 = null;
                    control2 = (ToolStrip)control;
                    PerformTranslate(control2,type);
                }
                catch (Exception ex)
                {
                }
            }
            if (t == typeof(SuperTabControl))
            {
                {

                    try
                    {
                        SuperTabControl control2 = null;
                        control2 = (SuperTabControl)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(DataGridView))
            {


                {
                    try
                    {
                        DataGridView control2 = null;
                        control2 = (DataGridView)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(SuperGridControl))
            {
                {
                    try
                    {
                        SuperGridControl control2 = null;
                        control2 = (SuperGridControl)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(ComboBoxEx))
            {

                {
                    try
                    {
                        ComboBoxEx control2 = null;
                        control2 = (ComboBoxEx)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(TabStrip))
            {
                {
                    try
                    {
                        TabStrip control2 = null;
                        control2 = (TabStrip)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(MetroBar))
            {
                {
                    try
                    {
                        MetroBar control2 = null;
                        control2 = (MetroBar)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else if (t == typeof(ComboBox))
            {

                {
                    try
                    {
                        ComboBox control2 = null;
                        control2 = (ComboBox)control;
                        PerformTranslate(control2, type);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
            else
            {
                {
                    try
                    {
                        // Fallback for any other object. The cast to Control fails for non-control
                        // objects, and that exception is ignored.
                        Control control2 = null;
                        control2 = (Control)control;
                        PerformTranslate(control2, type);
                    }
                    catch (System.Exception ex)
                    {
                    }
                }
            }
            
        }

        /// <summary>
        /// Translates the Text of an ordinary control. Controls whose Text is user input or a value
        /// (date pickers, text boxes, numeric spinners) are skipped, and so is MetroBar, which has
        /// its own overload. An "Error" result leaves the original text in place.
        /// </summary>
        protected void PerformTranslate(Control control, TranslationType type,int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
            {
                if (!string.IsNullOrEmpty(control.Text) &&
                    control.GetType() != typeof(DateTimePicker) &&
                    control.GetType() != typeof(TextBox) &&
                    control.GetType() != typeof(NumericUpDown) &&
                    control.GetType() != typeof(NumericUpDownButtons) &&
                    control.GetType() != typeof(MetroBar))
                {

                    var Text =
                        translationService.TranslateNonAsync(control.Text, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        control.Text = Text;
                    }
                }
            }


        }

        protected void PerformTranslate(SuperTabControl control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            // Only tabs of exact type SuperTabItem are translated; other entries in Tabs are left
            // untouched.
            foreach (var item in control.Tabs)
            {
                if (item.GetType() == typeof(SuperTabItem))
                {
                    var item2 = (SuperTabItem)item;

                    var Text =
                        translationService.TranslateNonAsync(item2.Text, settingService.strLanguaje,type);
                    if (Text != "Error")
                    {
                        item2.Text = Text;
                    }
                }
            }

            if (!string.IsNullOrEmpty(control.Text))
            {

                var Text = translationService.TranslateNonAsync(control.Text, settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control.Text = Text;
                }
            }
        }

        protected void PerformTranslate(ToolStrip control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            // Items are translated first, then the strip's own Text.
            foreach (var item in control.Items)
            {
                // Drop-down buttons get their own text and one level of menu items translated;
                // sub-menus below those items are not visited. OfType keeps only
                // ToolStripDropDownItem entries, so separators are skipped.
                if (item.GetType() == typeof(ToolStripDropDownButton))
                {
                    var item2 = (ToolStripDropDownButton)item;

                    var Text =
                        translationService.TranslateNonAsync(item2.Text, settingService.strLanguaje,type);
                    if (Text != "Error")
                    {
                        item2.Text = Text;
                    }

                    foreach (ToolStripDropDownItem Ddmitem in item2.DropDownItems.OfType<ToolStripDropDownItem>())
                    {
                        var Text2 =
                            translationService.TranslateNonAsync(Ddmitem.Text, settingService.strLanguaje, type);
                        if (Text2 != "Error")
                        {
                            Ddmitem.Text = Text2;
                        }
                    }
                }
                else
                {
                    // Every other item is handled through the ToolStripItem base, skipping empty
                    // texts.
                    var item2 = (ToolStripItem)item;

                    if (!string.IsNullOrEmpty(item2.Text))
                    {
                        var Text =
                            translationService.TranslateNonAsync(item2.Text, settingService.strLanguaje,type);
                        if (Text != "Error")
                        {
                            item2.Text = Text;
                        }
                    }
                }

            }

            if (!string.IsNullOrEmpty(control.Text))
            {

                var Text = translationService.TranslateNonAsync(control.Text, settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control.Text = Text;
                }
            }
        }

        protected void PerformTranslate(TabStrip control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            // Only exact TabItem entries are translated; the strip's own Text is not touched here.
            foreach (var item in control.Tabs)
            {
                if (item.GetType() == typeof (TabItem))
                {
                    var item2 = (TabItem) item;

                    var Text =
                        translationService.TranslateNonAsync(item2.Text, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item2.Text = Text;
                    }
                }
            }
        }

        protected void PerformTranslate(ComboBoxEx control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            // Only ComboItem entries are translated; plain objects in Items are ignored.
            foreach (var item in control.Items)
            {
                if (item.GetType() == typeof(ComboItem))
                {
                    var item2 = (ComboItem)item;

                    var Text =
                        translationService.TranslateNonAsync(item2.Text, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item2.Text = Text;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each item with the translated string, so items that were custom objects become
        /// plain strings. The index loop allows each entry to be replaced in place. Every item is
        /// sent to the service, including items whose ToString is empty.
        /// </summary>
        protected void PerformTranslate(ComboBox control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
            for (int index = 0; index < control.Items.Count; ++index)
            {
                var item2 = control.Items[index];
                var Text =
                    translationService.TranslateNonAsync(item2.ToString(), settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control.Items[index] = Text;
                }
            }
        }

        /// <summary>
        /// Translates column headers. When HeaderText is empty, the column Name is translated
        /// instead and the result still goes into HeaderText. For example, column "colPrice" with
        /// no header is shown as the translation of "colPrice". Columns with neither value are
        /// skipped.
        /// </summary>
        protected void PerformTranslate(DataGridView control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
            foreach (DataGridViewColumn item in control.Columns)
            {
                if (!string.IsNullOrEmpty(item.HeaderText))
                {
                    var Text =
                        translationService.TranslateNonAsync(item.HeaderText, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item.HeaderText = Text;
                    }
                }
                else if (!string.IsNullOrEmpty(item.Name))
                {
                    var Text = translationService.TranslateNonAsync(item.Name, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item.HeaderText = Text;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same header rule as the DataGridView overload to the primary grid's columns,
        /// then translates the caption, the no-rows text, the footer and the header. Caption,
        /// Footer and Header are cast to GridTextRow, so a grid whose rows are of another type
        /// throws here. PerformTranslateGeneric swallows that exception, and the later parts stay
        /// untranslated.
        /// </summary>
        protected void PerformTranslate(SuperGridControl control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            foreach (GridColumn item in control.PrimaryGrid.Columns)
            {
                if (!string.IsNullOrEmpty(item.HeaderText))
                {
                    var Text =
                        translationService.TranslateNonAsync(item.HeaderText, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item.HeaderText = Text;
                    }
                }
                else if (!string.IsNullOrEmpty(item.Name))
                {
                    var Text = translationService.TranslateNonAsync(item.Name, settingService.strLanguaje, type);
                    if (Text != "Error")
                    {
                        item.HeaderText = Text;
                    }
                }
            }

            if (!string.IsNullOrEmpty(((GridTextRow)control.PrimaryGrid.Caption).Text))
            {
                var Text = translationService.TranslateNonAsync(((GridTextRow)control.PrimaryGrid.Caption).Text,
                    settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    ((GridTextRow)control.PrimaryGrid.Caption).Text = Text;
                }
            }
            if (!string.IsNullOrEmpty(control.PrimaryGrid.NoRowsText))
            {
                var Text = translationService.TranslateNonAsync(control.PrimaryGrid.NoRowsText,
                    settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control.PrimaryGrid.NoRowsText = Text;
                }
            }
            if (!string.IsNullOrEmpty(((GridTextRow)control.PrimaryGrid.Footer).Text))
            {
                var Text = translationService.TranslateNonAsync(((GridTextRow)control.PrimaryGrid.Footer).Text,
                    settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    ((GridTextRow)control.PrimaryGrid.Footer).Text = Text;
                }
            }
            if (!string.IsNullOrEmpty(((GridTextRow)control.PrimaryGrid.Header).Text))
            {
                var Text = translationService.TranslateNonAsync(((GridTextRow)control.PrimaryGrid.Header).Text,
                    settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    ((GridTextRow)control.PrimaryGrid.Header).Text = Text;
                }
            }
        }

        /// <summary>
        /// Fills the bar's label from its own text when present. Otherwise it uses the translated
        /// Text of the nearest ancestor whose Name contains "frm". Such an ancestor must exist,
        /// because the climb stops only on that match.
        /// </summary>
        protected void PerformTranslate(MetroBar control, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
            if (!string.IsNullOrEmpty(control.lblForm.Text))
            {
                var Text = translationService.TranslateNonAsync(control.lblForm.Text, settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control.lblForm.Text = Text;
                }
            }
            else
            {
                var parentName = control.Parent;
                while (!parentName.Name.Contains("frm"))
                {
                    parentName = parentName.Parent;
                }
                var Text = "";
                if (parentName.Name.Contains("frm"))
                {
                    Text = translationService.TranslateNonAsync(parentName.Text, settingService.strLanguaje, type);
                }
                // When translation returns "Error", the label keeps its empty text.
                if (Text != "Error")
                {
                    control.lblForm.Text = Text;
                }
            }
        }

        /// <summary>
        /// Returns the translated string, or the input unchanged when it is null or empty or the
        /// service answers "Error".
        /// </summary>
        public string PerformTranslate(String control, TranslationType type = TranslationType.ALL, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();

            if (!string.IsNullOrEmpty(control))
            {

                var Text = translationService.TranslateNonAsync(control, settingService.strLanguaje, type);
                if (Text != "Error")
                {
                    control = Text;
                }
            }
            return control;
        }

        /// <summary>
        /// Translates only key-like texts longer than four characters that have an underscore at
        /// index 3 or 4: "lbl_Nombre" qualifies through index 3, "Guardar" does not. The method is
        /// async void, so callers cannot await it. Texts change as each translation finishes, and
        /// recursive calls on child collections run on their own.
        /// </summary>
        protected async void PerformTranslate(Control.ControlCollection controlList, TranslationType type, int i = 0)
        {
            settingService.strLanguaje = Properties.Settings.Default.strLanguaje.ToString();
                foreach (Control control in controlList)
                {
                    if (!string.IsNullOrEmpty(control.Text) &&
                        control.GetType() != typeof (DateTimePicker) &&
                        control.GetType() != typeof (TextBox) &&
                        control.GetType() != typeof (NumericUpDown) &&
                        control.GetType() != typeof (NumericUpDownButtons) &&
                        control.GetType() != typeof (MetroBar) &&
                        control.Text.Length > 4)
                    {
                        // Substring(4, 1) needs at least five characters, which the Length > 4
                        // test guarantees.
                        if (control.Text.Substring(3, 1) == "_" || control.Text.Substring(4, 1) == "_")
                            control.Text =
                                await
                                    translationService.Translate(control.Text, settingService.strLanguaje, type);
                    }

                    // Recursion stops once i reaches 4, so collections at depths 0 through 4 are
                    // visited. Labels, buttons, check and radio boxes, text boxes and spinner
                    // buttons are not descended.
                    if (control.Controls != null && control.Controls.Count > 0 &&
                        control.GetType() != typeof (Label) &&
                        control.GetType() != typeof (Button) &&
                        control.GetType() != typeof (CheckBox) &&
                        control.GetType() != typeof (RadioButton) &&
                        control.GetType() != typeof (TextBox) &&
                        control.GetType() != typeof (NumericUpDownButtons) &&
                        i < 4)
                        PerformTranslate(control.Controls, type, i + 1);
                }
        }

        /// <summary>
        /// Styles standard WinForms controls from an XML layout file. The lookup key is the
        /// lowercased type name plus a property name: a Button reads "button/BackColor",
        /// "button/Font", "button/FontSize" and "button/ForeColor". A new SetLayoutService is
        /// created for each collection, including every recursive level. Fonts are always set bold.
        /// The recursion is async void and not awaited, with the same depth limit as the
        /// translation walk.
        /// </summary>
        protected async void ApplyLayoutDesign(Control.ControlCollection controlList, string strXMLFile, int i = 0)
        {
            var layoutService = new SetLayoutService(strXMLFile);
            foreach (Control control in controlList)
            {
                string controlType = control.GetType().Name.ToString().ToLower();
                if (control.GetType() == typeof(Label) ||
                    control.GetType() == typeof(Button) ||
                    control.GetType() == typeof(CheckBox) ||
                    control.GetType() == typeof(RadioButton) ||
                    control.GetType() == typeof(TextBox) ||
                    control.GetType() == typeof(ComboBox) ||
                    control.GetType() == typeof(TreeView) ||
                    control.GetType() == typeof(GroupBox))
                {
                    // The control named "Cerrar" keeps its designer look.
                    if (control.Name != "Cerrar")
                    {
                        control.BackColor = System.Drawing.ColorTranslator.FromHtml(await layoutService.setBackColor(controlType + "/BackColor"));
                        control.Font = new System.Drawing.Font(await layoutService.setFont(controlType + "/Font"), await layoutService.setFontSize(controlType + "/FontSize"), System.Drawing.FontStyle.Bold);
                        control.ForeColor = System.Drawing.ColorTranslator.FromHtml(await layoutService.setForeColor(controlType + "/ForeColor"));
                    }
                }

                // Descends into any control that has children, including custom ones, even when
                // the control itself was not styled.
                if (control.Controls.Count > 0 && i < 4)
                    ApplyLayoutDesign(control.Controls, strXMLFile, i + 1);
            }
        }

        /// <summary>
        /// Under Mono, ShowDialog disables the other open forms and enables them again only when the
        /// dialog closes (Mono's list disabled_by_showdialog). A dialog that ends with Hide() never
        /// closes, so they are enabled here; on .NET the list does not exist and Windows does it.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Modal && !Visible limits this to a dialog being hidden. On .NET, GetField returns
            // null and the is-pattern fails, so nothing happens.
            if (Modal && !Visible && typeof(Form).GetField("disabled_by_showdialog", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) is System.Collections.IList lstDeshabilitados)
            {
                foreach (Control control in lstDeshabilitados)
                    control.Enabled = true;
                // Emptied once the controls are enabled, so the list no longer holds them.
                lstDeshabilitados.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Public, and called from the constructor. Sets a 284x262 client area, loads the icon from
        /// resources and hides the minimize and maximize buttons.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.ResumeLayout(false);
        }
    }
}
