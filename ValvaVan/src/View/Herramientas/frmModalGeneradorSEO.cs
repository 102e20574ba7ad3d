/*
 * Bulk-writes SEO text for products and categories: templates with {tag} placeholders are expanded
 * per product row or per category and saved by UPDATEs on product_lang, image_lang and
 * category_lang. Load fills three category selectors and the hidden ListBox1 in step, and the four
 * database actions map a selector index to a category id through ListBox1, so Load must run first.
 * Small buttons only append placeholders; ButtonX1 expands product templates via intercambia_tag,
 * ButtonX11 category templates via getTags, and ButtonX9 and ButtonX10 blank checked fields after
 * a Yes/No prompt. All queries share the settings-based prefix, language and shop fields and one
 * controller instance.
 */
#region
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.DAO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
#endregion

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// The form keeps no generation state of its own between clicks. Each handler reads the current
    /// selector indexes, check boxes and template texts at the moment it runs, so edits made after
    /// one run apply only to the next run.
    /// </summary>
    public class frmModalGeneradorSEO : ValvaVan.View.FormBase
    {
        /// <summary>
        /// InitializeComponent runs first because cargarPlantilla sets colors and fonts on the
        /// controls it creates. TranslateForm runs last, over the texts those earlier steps leave
        /// in place.
        /// </summary>
        public frmModalGeneradorSEO()
        {
            this.InitializeComponent();
            // Double buffering paints the form off screen first, which reduces flicker when its
            // many controls repaint.
            this.DoubleBuffered = true;
            // cargarPlantilla reads every color and font through obXml, so this instance must
            // exist before that call.
            obXml = new CXml();
            cargarPlantilla();
            // Designer texts such as COM_GENERAR_SEO and COM_TITULO follow the same key style as
            // the strings the handlers pass to PerformTranslate, and this call receives the whole
            // form with those texts still in place.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.AdminOrder);
        }

        private void btnGuardar_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies colors and fonts from the XML layout files. Any exception is shown as a message
        /// and the remaining steps are skipped, so from that point on the form keeps its designer
        /// values.
        /// </summary>
        private void cargarPlantilla()
        {
            // Each getColor or getPropiedad call names only a property, so the element it reads
            // from follows the most recent getElemento call. Moving a read into another section
            // changes the value it gets.
            try
            {
                 //cargamos valores de default185por360.xml
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //OBJETO: FORMULARIO
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the project resources and replaces the one
                // InitializeComponent loaded from the form's resource file.
                this.Icon=Properties.Resources.logo_form;        

                //OBJETO: PanelPrincipal
                obXml.getElemento("panelPrincipal");   
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //OBJETO: menu
                obXml.getElemento("metroShell");
                // mshFormulario is the title bar docked at the top of pnlPrincipal, above
                // PanelEx1.
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //OBJETO: Text
                obXml.getElemento("label");     
                // lblForm sits inside the title bar, yet its background and font are read from the
                // "label" element rather than from "metroShell".
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The numeric FontSize is cast to float for the Font constructor. The style is
                // always bold.
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //OBJETO: Text
                obXml.getElemento("textbox");
                //OBJETO: Text(panel)
                obXml.getElemento("panelTextBox");
                //OBJETO: panelNumerico
                obXml.getElemento("panelNumerico");

                //OBJETO: botones
                obXml.getElemento("button");
                // Only the five text buttons are restyled here: ButtonX1, ButtonX9, ButtonX3,
                // ButtonX10 and ButtonX11 share one color pair. The small image buttons that
                // insert placeholders keep their designer colors.
                ButtonX1.BackColor = obXml.getColor("BackColor");
                ButtonX1.ForeColor = obXml.getColor("ForeColor");
                ButtonX9.BackColor = obXml.getColor("BackColor");
                ButtonX9.ForeColor = obXml.getColor("ForeColor");
                ButtonX3.BackColor = obXml.getColor("BackColor");
                ButtonX3.ForeColor = obXml.getColor("ForeColor");
                ButtonX10.BackColor = obXml.getColor("BackColor");
                ButtonX10.ForeColor = obXml.getColor("ForeColor");
                ButtonX11.BackColor = obXml.getColor("BackColor");
                ButtonX11.ForeColor = obXml.getColor("ForeColor");

                //cargamos valores de default605por405.xml
                obXml.abrirDocumento("View/default605por405.xml", "ventana");             
                // OBJETO: PanelEx
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // Whatever was applied before the failing read stays on screen, and the
                // constructor then continues with TranslateForm.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the three category selectors and the hidden ListBox1 in the same order. An index
        /// chosen in any selector therefore reads the matching id from ListBox1.
        /// </summary>
        private void frmModalGeneradorSEO_Load(object sender, System.EventArgs e)
        {
            DataTable tb = default(DataTable);
            string strSQL = "";
            // GROUP BY c.id_category keeps one entry per category even when the joins return
            // several rows for it. ORDER BY name fixes the order shared by all four lists.
            strSQL = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + mysql_prefix + "category_lang AS cl INNER JOIN " + mysql_prefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + default_language_id + " AND cs.id_shop = " + id_shop + " AND cl.id_shop = " + id_shop + " GROUP BY c.id_category ORDER BY cl.name";
            // Rows arrive sorted by name, and row i becomes index i + 1 in every list because
            // index 0 is taken by "Todas" below.
            tb = controller.ejecutarMainSQL(strSQL);
            // "Todas" goes first in each selector, so index 0 means all categories to ButtonX1,
            // ButtonX9, ButtonX10 and ButtonX11.
            cat1.Items.Add("Todas");
            cat2.Items.Add("Todas");
            cat3.Items.Add("Todas");
            // Index 0 pairs "Todas" with id "0", which keeps ListBox1 aligned one-to-one with the
            // selectors. With no categories found, this is the only entry.
            ListBox1.Items.Add("0");
            // Example: categories Shoes (id 7) and Bags (id 3) sort as Bags, Shoes, so cat1 holds
            // Todas, Bags, Shoes and ListBox1 holds "0", 3, 7. Choosing Shoes at index 2 reads id
            // 7.
            for (int i = 0; i <= tb.Rows.Count - 1; i++)
            {
                cat1.Items.Add(tb.Rows[i]["name"]);
                // ListBox1 keeps the raw id_category value. Callers turn it into text with
                // ToString or string concatenation when they build SQL.
                ListBox1.Items.Add(tb.Rows[i]["id_category"]);
                cat2.Items.Add(tb.Rows[i]["name"]);
                cat3.Items.Add(tb.Rows[i]["name"]);
            }
            // Index 0, "Todas", is preselected. The product actions therefore run over every
            // product in the shop unless another category is chosen.
            cat1.SelectedIndex = 0;
            // cat2 feeds only the product reset in ButtonX9 and cat3 only the category reset in
            // ButtonX10, while cat1 serves both generate buttons.
            cat2.SelectedIndex = 0;
            cat3.SelectedIndex = 0;
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            // With no item chosen the index is -1 and nothing is appended, because every case
            // below starts at 0.
            if (title_combo.SelectedIndex != -1)
            {
                // Case numbers follow the order of the ComboItem entries added to title_combo in
                // InitializeComponent. Reordering the items there changes which placeholder each
                // one inserts. The placeholder is always appended at the end of the text, not at
                // the caret.
                switch (title_combo.SelectedIndex)
                {
                    case 0:
                        // Choosing the same item twice appends the placeholder twice, and ButtonX1
                        // resolves each copy separately.
                        title.Text = title.Text + "{product_name}";
                        break;
                    case 1:
                        title.Text = title.Text + "{parent_cat_name}";
                        break;
                    case 2:
                        title.Text = title.Text + "{manufacturer_name}";
                        break;
                    case 3:
                        // {product_reference} becomes the product's reference column, or empty
                        // text when the product row is missing.
                        title.Text = title.Text + "{product_reference}";
                        break;
                    case 4:
                        title.Text = title.Text + "{default_cat_name}";
                        break;
                }
            }
        }


        private void ButtonX4_Click(object sender, EventArgs e)
        {
            // Same -1 guard as the title button: with no choice the text stays as it is.
            if (meta_combo.SelectedIndex != -1)
            {
                // Case numbers follow the positions of the meta_combo items in
                // InitializeComponent.
                switch (meta_combo.SelectedIndex)
                {
                    case 0:
                        MetaDesc.Text = MetaDesc.Text + "{product_name}";
                        break;
                    case 1:
                        // {parent_cat_meta} inserts the parent category's stored meta title. The
                        // result therefore depends on what the parent already holds, and it is
                        // empty if the parent has none.
                        MetaDesc.Text = MetaDesc.Text + "{parent_cat_meta}";
                        break;
                    case 2:
                        MetaDesc.Text = MetaDesc.Text + "{default_cat_name}";
                        break;
                    case 3:
                        MetaDesc.Text = MetaDesc.Text + "{parent_cat_name}";
                        break;
                    case 4:
                        MetaDesc.Text = MetaDesc.Text + "{manufacturer_name}";
                        break;
                    case 5:
                        MetaDesc.Text = MetaDesc.Text + "{product_reference}";
                        break;
                    case 6:
                        // {product_attributes} can expand to a long "Group:Value" list. The meta
                        // description is cut to 255 characters after expansion, so the end of a
                        // long list may be lost.
                        MetaDesc.Text = MetaDesc.Text + "{product_attributes}";
                        break;
                }
            }
        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            if (keyword_combo.SelectedIndex != -1)
            {
                // Case numbers follow the positions of the keyword_combo items in
                // InitializeComponent.
                switch (keyword_combo.SelectedIndex)
                {
                    case 0:
                        KeyWords.Text = KeyWords.Text + "{product_name}";
                        break;
                    case 1:
                        KeyWords.Text = KeyWords.Text + "{parent_cat_name}";
                        break;
                    case 2:
                        KeyWords.Text = KeyWords.Text + "{manufacturer_name}";
                        break;
                    case 3:
                        KeyWords.Text = KeyWords.Text + "{product_reference}";
                        break;
                    case 4:
                        KeyWords.Text = KeyWords.Text + "{product_attributes}";
                        break;
                }
            }
        }

        private void ButtonX6_Click(object sender, EventArgs e)
        {
            if (linkrewrite_combo.SelectedIndex != -1)
            {
                // Case numbers follow the positions of the linkrewrite_combo items in
                // InitializeComponent.
                switch (linkrewrite_combo.SelectedIndex)
                {

                    case 0:
                        // Whatever this template produces is passed through CParser.ToUrlAmigable
                        // before it is stored.
                        linkrewrite.Text = linkrewrite.Text + "{product_name}";
                        break;
                    case 1:
                        linkrewrite.Text = linkrewrite.Text + "{manufacturer_name}";
                        break;
                    case 2:
                        linkrewrite.Text = linkrewrite.Text + "{default_cat_name}";
                        break;
                }
            }
        }

        private void ButtonX7_Click(object sender, EventArgs e)
        {
            if (shortdesc_combo.SelectedIndex != -1)
            {
                // Case numbers follow the positions of the shortdesc_combo items in
                // InitializeComponent.
                switch (shortdesc_combo.SelectedIndex)
                {
                    case 0:
                        shortdesc.Text = shortdesc.Text + "{product_name}";
                        break;
                    case 1:
                        shortdesc.Text = shortdesc.Text + "{parent_cat_meta}";
                        break;
                    case 2:
                        shortdesc.Text = shortdesc.Text + "{manufacturer_name}";
                        break;
                    case 3:
                        shortdesc.Text = shortdesc.Text + "{product_reference}";
                        break;
                    case 4:
                        shortdesc.Text = shortdesc.Text + "{product_attributes}";
                        break;
                    case 5:
                        // {product_reduction_percent} always resolves to the fixed text 0.0, and
                        // intercambia_tag runs no query for it.
                        shortdesc.Text = shortdesc.Text + "{product_reduction_percent}";
                        break;
                    case 6:
                        // {product_features} lists every feature of the product as Name:Value
                        // pairs, and those pairs count toward the 400-character cut of the short
                        // description.
                        shortdesc.Text = shortdesc.Text + "{product_features}";
                        break;
                    case 7:
                        shortdesc.Text = shortdesc.Text + "{product_price}";
                        break;
                }
            }
        }

        private void ButtonX8_Click(object sender, EventArgs e)
        {
            if (imagelegend_combo.SelectedIndex != -1)
            {
                // Case numbers follow the positions of the imagelegend_combo items in
                // InitializeComponent.
                switch (imagelegend_combo.SelectedIndex)
                {
                    case 0:
                        // Image captions offer the first four title tags, with product_attributes
                        // in place of default_cat_name. The result is written to every image of
                        // the product.
                        imagelegend.Text = imagelegend.Text + "{product_name}";
                        break;
                    case 1:
                        imagelegend.Text = imagelegend.Text + "{parent_cat_name}";
                        break;
                    case 2:
                        imagelegend.Text = imagelegend.Text + "{manufacturer_name}";
                        break;
                    case 3:
                        imagelegend.Text = imagelegend.Text + "{product_reference}";
                        break;
                    case 4:
                        imagelegend.Text = imagelegend.Text + "{product_attributes}";
                        break;
                }
            }
        }


        private void ButtonX16_Click(object sender, EventArgs e)
        {
            if (cat_title_combo.SelectedIndex != -1)
            {
                // Category placeholders are resolved by intercambia_tag_categoria through getTags,
                // not by intercambia_tag.
                switch (cat_title_combo.SelectedIndex)
                {
                    case 0:
                        // {category_name} is read by intercambia_tag_categoria for the category
                        // being updated, not for any product.
                        cat_title.Text = cat_title.Text + "{category_name}";
                        break;
                    case 1:
                        cat_title.Text = cat_title.Text + "{parent_cat_name}";
                        break;
                }
            }
        }
        private void ButtonX15_Click(object sender, EventArgs e)
        {
            if (cat_meta_combo.SelectedIndex != -1)
            {
                switch (cat_meta_combo.SelectedIndex)
                {
                    case 0:
                        cat_metadesc.Text = cat_metadesc.Text + "{category_name}";
                        break;
                    case 1:
                        // On the category path the parent's meta_title is read in the default
                        // language only.
                        cat_metadesc.Text = cat_metadesc.Text + "{parent_cat_meta}";
                        break;
                }
            }
        }
        private void ButtonX14_Click(object sender, EventArgs e)
        {
            if (cat_keywords_combo.SelectedIndex != -1)
            {
                switch (cat_keywords_combo.SelectedIndex)
                {
                    case 0:
                        cat_keywords.Text = cat_keywords.Text + "{category_name}";
                        break;
                    case 1:
                        cat_keywords.Text = cat_keywords.Text + "{parent_cat_name}";
                        break;
                }
            }
        }

  

        private void ButtonX13_Click(object sender, EventArgs e)
        {
            if (cat_linkrewrite_combo.SelectedIndex != -1)
            {
                // The selector holds a single item, so index 0 is the only case that can match.
                int SelectedCombo = cat_linkrewrite_combo.SelectedIndex;

                switch (SelectedCombo)
                {
                    case 0:
                        // ButtonX11 passes the expanded category template through
                        // CParser.ToUrlAmigable before it stores it.
                        cat_linkrewrite.Text = cat_linkrewrite.Text + "{category_name}";
                        break;
                }
            }
        }

        private void ButtonX9_Click(object sender, EventArgs e)
        {
            // Answering No returns before any query runs.
            if (MessageBox.Show(this.PerformTranslate("COM_ACCION_IRREVERSIBLE_CATEGORIA_SEÑALADA", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            string strSQL = "";
            // Index 0 selects every product linked to any category in the shop. Any other index
            // filters by the id stored at the same position in ListBox1.
            if (cat2.SelectedIndex == 0)
            {
                // The inner joins return only products linked to some category, so a product with
                // no category_product row is not cleared.
                strSQL = "SELECT pcp.id_category, pp.id_product FROM " + mysql_prefix + "category_product as pcp INNER JOIN " + mysql_prefix + "product AS pp ON (pcp.`id_product` = pp.`id_product`) INNER JOIN " + mysql_prefix + "product_shop as pps ON (pps.id_product = pp.id_product) WHERE pps.id_shop = " + id_shop;
            }
            else
            {
                // The list item is an object and is turned into text by the string concatenation.
                strSQL = "SELECT pcp.id_category, pp.id_product FROM " + mysql_prefix + "category_product as pcp INNER JOIN " + mysql_prefix + "product AS pp ON (pcp.`id_product` = pp.`id_product`) INNER JOIN " + mysql_prefix + "product_shop as pps ON (pps.id_product = pp.id_product) WHERE pcp.id_category = " + ListBox1.Items[cat2.SelectedIndex] + " AND pps.id_shop = " + id_shop;
            }

            DataTable tb = controller.ejecutarMainSQL(strSQL);
            int id_product = 0;
            for (int i = 0; i <= tb.Rows.Count - 1; i++)
            {
                int x = 0;
                if (tb.Rows.Count > 0)
                {
                    // Same whole-percent formula as ButtonX1. With 4 rows the bar shows 0, 25, 50
                    // and 75 before the final 100.
                    x = 100 * i / tb.Rows.Count;
                }
                if (x < 100)
                {
                    ProgressBar1.Value = x;
                }

                // id_product goes into the WHERE clause of each UPDATE below, which also limits
                // the change to the default language and the configured shop.
                id_product = Convert.ToInt32(tb.Rows[i]["id_product"]);
                int intIdCategory = Convert.ToInt32(tb.Rows[i]["id_category"]);

                // Each checked box sends its own UPDATE per row. Repeating it for a product that
                // appears in several categories leaves the same result.
                if (CheckBoxX1.Checked)
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_title = '' WHERE id_product = " + id_product + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                }
                if (CheckBoxX2.Checked)
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_description = '' WHERE id_product = " + id_product + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                }
                if (CheckBoxX3.Checked)
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_keywords = '' WHERE id_product = " + id_product + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                }
                if (CheckBoxX4.Checked)
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET short_description = '' WHERE id_product = " + id_product + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                }
            }

            // The loop never reaches 100, so the bar is completed here, including when no rows
            // were found.
            ProgressBar1.Value = 100;
            // This message appears even when no box is checked. In that case the loop sent no
            // UPDATE at all.
            MessageBox.Show(this.PerformTranslate("COM_SEO_RESTAURADO", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ButtonX10_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this.PerformTranslate("COM_ACCION_IRREVERSIBLE_CATEGORIA_SEÑALADA", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // cat3 was filled in the same order as ListBox1, so its index picks the matching id.
            // Index 0, "Todas", leaves out the category condition so every category is reset.
            string strIdCategory = ListBox1.Items[cat3.SelectedIndex].ToString();
            // Example: with cat3 on a category whose id is 12, the filter is "id_category = 12 AND
            // ", placed in front of the language condition. With Todas it is empty and the WHERE
            // clause starts at id_lang.
            string strFiltroCategoria = cat3.SelectedIndex == 0 ? "" : "id_category = " + strIdCategory + " AND ";
            // Appending to null yields the appended text, so a single checked box produces just
            // its own statement ending in ';'. With no box checked, strSQL is still null when it
            // reaches ejecutarMainSQL.
            string strSQL = null;

            // All checked statements are joined with ';' and sent in a single call.
            if (CheckBoxX8.Checked)
            {
                // Properties.Settings.Default.strBDPrefix is the same setting the mysql_prefix
                // field is read from.
                strSQL = strSQL + "UPDATE " + Properties.Settings.Default.strBDPrefix + "category_lang SET meta_title = '' WHERE " + strFiltroCategoria + "id_lang = " + default_language_id + " AND id_shop = " + id_shop + ";";
            }
            if (CheckBoxX7.Checked)
            {
                strSQL = strSQL + "UPDATE " + Properties.Settings.Default.strBDPrefix + "category_lang SET meta_description = '' WHERE " + strFiltroCategoria + "id_lang = " + default_language_id + " AND id_shop = " + id_shop + ";";
            }
            if (CheckBoxX6.Checked)
            {
                strSQL = strSQL + "UPDATE " + Properties.Settings.Default.strBDPrefix + "category_lang SET meta_keywords = '' WHERE " + strFiltroCategoria + "id_lang = " + default_language_id + " AND id_shop = " + id_shop + ";";
            }

            controller.ejecutarMainSQL(strSQL);

            // There is a single call, so the bar jumps straight to full with no values in between.
            ProgressBar1.Value = 100;
            MessageBox.Show(this.PerformTranslate("COM_SEO_RESTAURADO", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }




        private void ButtonX1_Click(object sender, EventArgs e)
        {
            DataTable tb = default(DataTable);
            string strSQL = "";
            // Unlike ButtonX11, this handler runs one query covering all categories when Todas is
            // chosen, rather than looping over category ids.
            if (cat1.SelectedIndex == 0)
            {
                strSQL = "SELECT pcp.id_category, pp.id_product FROM " + mysql_prefix + "category_product as pcp INNER JOIN " + mysql_prefix + "product AS pp ON (pcp.`id_product` = pp.`id_product`) INNER JOIN " + mysql_prefix + "product_shop as pps ON (pps.id_product = pp.id_product) WHERE pps.id_shop = " + id_shop;
            }
            else
            {
                strSQL = "SELECT pcp.id_category, pp.id_product FROM " + mysql_prefix + "category_product as pcp INNER JOIN " + mysql_prefix + "product AS pp ON (pcp.`id_product` = pp.`id_product`) INNER JOIN " + mysql_prefix + "product_shop as pps ON (pps.id_product = pp.id_product) WHERE pcp.id_category = " + ListBox1.Items[cat1.SelectedIndex] + " AND pps.id_shop = " + id_shop;
            }
            tb = controller.ejecutarMainSQL(strSQL);

            // These hold the current row's values. They are declared outside the loop but
            // overwritten at the start of each pass.
            int id_product = 0;
            int i = 0;
            int id_category = 0;

            // The query returns one row per category link of a product, so a product in three
            // categories is processed three times. Values built from the row's id_category, such
            // as {parent_cat_name} and {parent_cat_meta}, can differ between those passes. The
            // last pass decides what stays stored.
            for (i = 0; i <= tb.Rows.Count - 1; i++)
            {
                int x = 0;
                if (tb.Rows.Count > 0)
                {
                    // Integer division gives whole percents: with 3 rows, i = 0, 1, 2 shows 0, 33
                    // and 66. Because i stays below Count, x stays under 100, and the full bar is
                    // set after the loop.
                    x = 100 * i / tb.Rows.Count;
                }
                if (x < 100)
                {
                    ProgressBar1.Value = x;
                }
                // Both ids are turned back into text for every intercambia_tag call. The category
                // id matters only to the tags that look at the row's category.
                id_product = Convert.ToInt32(tb.Rows[i]["id_product"]);
                id_category = Convert.ToInt32(tb.Rows[i]["id_category"]);

                // recogpos and tagstring are shared by all six template loops below. Each loop
                // resets them only when it meets a '}'.
                string stagtotitle = "";
                int recogpos = 0;
                string tagstring = "";
                if (!(title.Text == ""))
                {
                    // Scans the template one character at a time. A '{' switches to collecting a
                    // tag name, a '}' swaps the collected name for its value and switches back,
                    // and any other character is either copied or collected. Example: "Buy
                    // {product_name} now" for a product named Mug gives "Buy Mug now". The braces
                    // themselves are never copied. A '}' with no opening brace sends an empty
                    // name, which resolves to an empty string, so that brace is simply dropped.
                    for (int j = 0; j <= title.Text.Length- 1; j++)
                    {
                        // A second '{' before a '}' only sets recogpos again. For example,
                        // 'a{b{c}' collects 'bc' as one tag name, which is unknown, so the result
                        // is 'a'.
                        if ((title.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((title.Text.Substring(j, 1) == "}"))
                        {
                            // Language and shop are not passed in. intercambia_tag reads them from
                            // the form's fields.
                            stagtotitle = stagtotitle + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 && title.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + title.Text.Substring(j, 1);
                        }
                        else
                        {
                            // Text outside braces is copied unchanged, including spaces and
                            // quotes. Quotes and backslashes are escaped only when the UPDATE is
                            // built.
                            stagtotitle = stagtotitle + title.Text.Substring(j, 1);
                        }
                    }
                    // The cut is made after substitution and before escaping, so the limit counts
                    // the resolved text and a doubled quote or backslash is never split. The limit
                    // is 128 here. Meta description and keywords use 255, short description uses
                    // 400, and link rewrite and image caption use 128.
                    if ((stagtotitle.Length > 128))
                    {
                        stagtotitle = stagtotitle.Substring(0, 128);
                    }
                }


                // recogpos and tagstring carry over from the title loop. Example: title 'A {x'
                // leaves recogpos at 1 and tagstring 'x', so meta 'y} B' resolves the unknown tag
                // 'xy' to empty and stores ' B', while the title keeps only 'A '.
                string Metastring = "";
                if (!(MetaDesc.Text == ""))
                {
                    for (int j = 0; j <= MetaDesc.Text.Length- 1; j++)
                    {
                        if ((MetaDesc.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((MetaDesc.Text.Substring(j, 1) == "}"))
                        {
                            Metastring = Metastring + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 & MetaDesc.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + MetaDesc.Text.Substring(j, 1);
                        }
                        else
                        {
                            Metastring = Metastring + MetaDesc.Text.Substring(j, 1);
                        }
                    }
                    // Example: a 300-character result keeps its first 255 characters, while a
                    // result of exactly 255 characters is stored whole.
                    if ((Metastring.Length > 255))
                    {
                        Metastring = Metastring.Substring(0, 255);
                    }
                }

                string keywordstring = "";
                if (!(KeyWords.Text == ""))
                {
                    for (int j = 0; j <= KeyWords.Text.Length - 1; j++)
                    {
                        if ((KeyWords.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((KeyWords.Text.Substring(j, 1) == "}"))
                        {
                            keywordstring = keywordstring + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 & KeyWords.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + KeyWords.Text.Substring(j, 1);
                        }
                        else
                        {
                            keywordstring = keywordstring + KeyWords.Text.Substring(j, 1);
                        }
                    }
                    if ((keywordstring.Length > 255))
                    {
                        keywordstring = keywordstring.Substring(0, 255);
                    }
                }


                string linkwrstring = "";
                if (!(linkrewrite.Text == ""))
                {
                    for (int j = 0; j <= linkrewrite.Text.Length- 1; j++)
                    {
                        if ((linkrewrite.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((linkrewrite.Text.Substring(j, 1) == "}"))
                        {
                            linkwrstring = linkwrstring + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 && linkrewrite.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + linkrewrite.Text.Substring(j, 1);
                        }
                        else
                        {
                            linkwrstring = linkwrstring + linkrewrite.Text.Substring(j, 1);
                        }
                    }
                    // This cut happens before CParser.ToUrlAmigable runs in the update below, so
                    // the stored length depends on what that conversion produces.
                    if ((linkwrstring.Length > 128))
                    {
                        linkwrstring = linkwrstring.Substring(0, 128);
                    }
                }

                string shortdscstring = "";
                if (!(shortdesc.Text == ""))
                {
                    for (int j = 0; j <= shortdesc.Text.Length- 1; j++)
                    {
                        if ((shortdesc.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((shortdesc.Text.Substring(j, 1) == "}"))
                        {
                            shortdscstring = shortdscstring + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 & shortdesc.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + shortdesc.Text.Substring(j, 1);
                        }
                        else
                        {
                            shortdscstring = shortdscstring + shortdesc.Text.Substring(j, 1);
                        }
                    }
                    if ((shortdscstring.Length > 400))
                    {
                        shortdscstring = shortdscstring.Substring(0, 400);
                    }
                }


                string legentstring = "";
                // != "" has the same meaning as the !(... == "") form used by the other five
                // templates.
                if ((imagelegend.Text != ""))
                {
                    for (int j = 0; j <= imagelegend.Text.Length- 1; j++)
                    {
                        if ((imagelegend.Text.Substring(j, 1) == "{"))
                        {
                            recogpos = 1;
                        }
                        else if ((imagelegend.Text.Substring(j, 1) == "}"))
                        {
                            legentstring = legentstring + intercambia_tag(tagstring, Convert.ToString(id_product), Convert.ToString(id_category));
                            tagstring = "";
                            recogpos = 0;
                        }
                        else if ((recogpos == 1 && imagelegend.Text.Substring(j, 1) != "}"))
                        {
                            tagstring = tagstring + imagelegend.Text.Substring(j, 1);
                        }
                        else
                        {
                            legentstring = legentstring + imagelegend.Text.Substring(j, 1);
                        }
                    }
                    if ((legentstring.Length > 128))
                    {
                        legentstring = legentstring.Substring(0, 128);
                    }
                }



                // An empty result skips the update and leaves the stored value as it was. This
                // happens for an empty template, and also when every tag resolves to empty and
                // there is no literal text. Clearing is done by ButtonX9_Click.
                if (stagtotitle != "")
                {
                    // The WHERE clause names one product, one language and one shop, so each pass
                    // rewrites only that product's row in product_lang.
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_title = '" + escaparCadenaSQL(stagtotitle) + "' WHERE id_product = " + id_product + " AND id_lang = " + Convert.ToString(default_language_id) + " AND id_shop = " + id_shop);
                }

                if (Metastring != "")
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_description = '" + escaparCadenaSQL(Metastring) + "' WHERE id_product = " + id_product + " AND id_lang = " + Convert.ToString(default_language_id) + " AND id_shop = " + id_shop);
                }

                if (keywordstring != "")
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET meta_keywords = '" + escaparCadenaSQL(keywordstring) + "' WHERE id_product = " + id_product + " AND id_lang = " + Convert.ToString(default_language_id) + " AND id_shop = " + id_shop);
                }

                if (linkwrstring != "")
                {
                    // The text is converted by CParser.ToUrlAmigable first and escaped afterwards,
                    // so escaping sees the final text.
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET link_rewrite = '" + escaparCadenaSQL(CParser.ToUrlAmigable(linkwrstring)) + "' WHERE id_product = " + id_product + " AND id_lang = " + Convert.ToString(default_language_id) + " AND id_shop = " + id_shop);
                }

                if (shortdscstring != "")
                {
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "product_lang SET short_description = '" + escaparCadenaSQL(shortdscstring) + "' WHERE id_product = " + id_product + " AND id_lang = " + Convert.ToString(default_language_id) + " AND id_shop = " + id_shop);
                }

                if (legentstring != "")
                {
                    // Every image of the product gets the same caption in the default language.
                    // This update has no id_shop condition.
                    controller.ejecutarMainSQL("UPDATE " + mysql_prefix + "image_lang SET legend = '" + escaparCadenaSQL(legentstring) + "' WHERE id_image IN (SELECT i.id_image FROM " + mysql_prefix + "image AS i WHERE id_product = " + id_product + ") AND id_lang = " + Convert.ToString(default_language_id));
                }
            }

            ProgressBar1.Value = 100;
            // The message appears even when no row was found or every template was empty.
            MessageBox.Show(this.PerformTranslate("COM_SEO_ACTUALIZADO", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Resolves one tag name to text for one product. It runs fresh queries on every call, with
        /// no caching. A title with three tags over 500 rows costs at least 1500 queries, and the
        /// parent-category tags cost two queries each. Unknown names, and lookups that find no row,
        /// give an empty string. cat_id is the category of the current category_product row.
        /// </summary>
        private string intercambia_tag(string tag_string, string id_product, string cat_id = "")
        {
            DataTable tb = default(DataTable);
            string strSQL = "";

            int id_cat_parent = 0;

            // Names are compared exactly and case-sensitively, so {Product_Name} falls to the
            // default case and resolves to empty text.
            switch (tag_string)
            {
                case "product_name":
                    // Only the first row is read, and product_lang is filtered to the form's
                    // language and shop.
                    tb = controller.ejecutarMainSQL("SELECT pl.name, pl.id_lang FROM " + mysql_prefix + "product_lang as pl WHERE id_product = " + id_product + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                // Uses the parent of the row's category, not of the product's default category. If
                // the category row is missing, id_cat_parent stays 0 and the name lookup runs for
                // id 0.
                case "parent_cat_name":

                    // ButtonX1 always passes the row's category id, so on this path cat_id is not
                    // left at its empty default.
                    tb = controller.ejecutarMainSQL("SELECT c.id_category, c.id_parent FROM " + mysql_prefix + "category as c WHERE id_category = " + cat_id);
                    id_cat_parent = 0;
                    if (tb.Rows.Count > 0)
                    {
                        id_cat_parent = Convert.ToInt32(tb.Rows[0]["id_parent"]);
                    }

                    tb.Dispose();

                    tb = controller.ejecutarMainSQL("SELECT cl.id_category, cl.id_lang, cl.name FROM " + mysql_prefix + "category_lang as cl WHERE id_category = " + id_cat_parent + " AND id_lang = " + default_language_id + " AND id_shop = " + id_shop);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;


                case "manufacturer_name":

                    // The inner join drops products whose manufacturer id has no matching
                    // manufacturer row, and those products resolve to empty text.
                    tb = controller.ejecutarMainSQL("SELECT p.id_product,p.id_manufacturer, m.name FROM " + mysql_prefix + "product AS p INNER JOIN " + mysql_prefix + "manufacturer AS m ON (p.id_manufacturer = m.id_manufacturer) WHERE id_product = " + id_product);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                case "product_reference":
                    tb = controller.ejecutarMainSQL("SELECT p.id_product, p.reference FROM " + mysql_prefix + "product AS p WHERE id_product = " + id_product);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["reference"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                // Uses the product's id_category_default, independent of the category row being
                // processed. The join has no id_shop condition, so when several shop rows match,
                // the first row returned is used.
                case "default_cat_name":

                    tb = controller.ejecutarMainSQL("SELECT p.id_product, p.id_category_default, cl.name, cl.id_lang FROM " + mysql_prefix + "product AS p INNER JOIN " + mysql_prefix + "category_lang AS cl ON (p.id_category_default = cl.id_category) WHERE id_product = " + id_product + " AND id_lang = " + default_language_id);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                // Reads the parent's meta_title, not its meta_description. This lookup filters
                // only by language, not by shop.
                case "parent_cat_meta":
                    tb = controller.ejecutarMainSQL("SELECT c.id_category, c.id_parent FROM " + mysql_prefix + "category as c WHERE id_category = " + cat_id);
                    id_cat_parent = 0;
                    if (tb.Rows.Count > 0)
                    {
                        id_cat_parent = Convert.ToInt32(tb.Rows[0]["id_parent"]);
                    }

                    tb.Dispose();

                    tb = controller.ejecutarMainSQL("SELECT cl.id_category, cl.id_lang, cl.meta_title FROM " + mysql_prefix + "category_lang as cl WHERE id_category = " + id_cat_parent + " AND id_lang = " + default_language_id);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["meta_title"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                // Builds "Group:Value" pairs separated by commas, with no trailing comma, for
                // example "Color:Red,Size:M". Each combination contributes its own rows, so a
                // value shared by several combinations appears once per combination.
                case "product_attributes":
                    strSQL = null;
                    string attribute_combination = "";
                    // Group and attribute names are taken in the default language. With no ORDER
                    // BY, pairs come back in whatever order the database returns them.
                    strSQL = "SELECT p.`id_product`, al.`name` AS attribute_name, agl.`name` AS group_name, al.`id_lang`, agl.`id_lang` FROM " + mysql_prefix + "product AS p INNER JOIN " + mysql_prefix + "product_attribute AS pa ON (p.`id_product` = pa.`id_product`) INNER JOIN " + mysql_prefix + "product_attribute_combination AS pac ON (pa.`id_product_attribute` = pac.`id_product_attribute`) INNER JOIN " + mysql_prefix + "attribute_lang AS al ON (pac.`id_attribute` = al.`id_attribute`) INNER JOIN " + mysql_prefix + "attribute AS `a` ON (al.`id_attribute` = `a`.`id_attribute`) INNER JOIN " + mysql_prefix + "attribute_group_lang AS agl ON (a.`id_attribute_group` = agl.`id_attribute_group`) WHERE al.`id_lang` = " + default_language_id + " AND agl.`id_lang` = " + default_language_id + " AND p.id_product = " + id_product;
                    tb = controller.ejecutarMainSQL(strSQL);
                    // With no rows the loop does not run and the tag resolves to empty text.
                    for (int i = 0; i <= tb.Rows.Count - 1; i++)
                    {
                        attribute_combination = attribute_combination + tb.Rows[i]["group_name"] + ":" + tb.Rows[i]["attribute_name"];
                        // The comma goes after every row except the last, so a single row yields
                        // one pair with no comma at all.
                        if (i < tb.Rows.Count - 1)
                        {
                            attribute_combination = attribute_combination + ",";
                        }
                    }

                    tag_string = attribute_combination;
                    break;

                case "product_reduction_percent":
                    tag_string = "0.0";
                    break;

                // The value goes through DataRow ToString. The decimal separator therefore follows
                // the current culture, and the digits follow the column's stored precision.
                case "product_price":

                    tb = controller.ejecutarMainSQL("SELECT p.id_product, p.price FROM " + mysql_prefix + "product AS p WHERE id_product = " + id_product);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["price"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;

                // Same "Name:Value,Name:Value" layout as product_attributes, with one pair per
                // feature row.
                case "product_features":
                    strSQL = null;
                    string product_features = "";

                    // Features with no value row in the default language are dropped by the inner
                    // join on feature_value_lang.
                    strSQL = "SELECT p.`id_product`, fl.`name`, fl.`id_lang`, fvl.`id_lang`, fvl.`value` FROM " + mysql_prefix + "product AS p INNER JOIN " + mysql_prefix + "feature_product AS fp ON (fp.`id_product` = p.`id_product`) INNER JOIN " + mysql_prefix + "feature_lang AS fl ON (fp.`id_feature` =fl.`id_feature`) INNER JOIN " + mysql_prefix + "feature_value_lang AS fvl ON (fp.`id_feature_value` = fvl.`id_feature_value`) WHERE fl.`id_lang` = " + default_language_id + " AND fvl.`id_lang` = " + default_language_id + " AND p.id_product = " + id_product;
                    tb = controller.ejecutarMainSQL(strSQL);
                    for (int i = 0; i <= tb.Rows.Count - 1; i++)
                    {
                        product_features = product_features + tb.Rows[i]["name"] + ":" + tb.Rows[i]["value"];
                        if (i < tb.Rows.Count - 1)
                        {
                            product_features = product_features + ",";
                        }
                    }
                    tag_string = product_features;

                    tb.Dispose();
                    break;

                // Uses the category of the current row. The query has no id_shop condition, so the
                // first matching row is used.
                case "category_name":
                    tb = controller.ejecutarMainSQL("SELECT cl.name, cl.id_category,cl.id_lang FROM " + mysql_prefix + "category_lang AS cl WHERE cl.id_lang = " + default_language_id + " AND cl.id_category = " + cat_id);
                    if (tb.Rows.Count > 0)
                    {
                        tag_string = tb.Rows[0]["name"].ToString();
                    }
                    else
                    {
                        tag_string = "";
                    }

                    tb.Dispose();
                    break;
                default:
                    // Unknown names resolve to empty text, so the braces and the name vanish from
                    // the output. category_name is a case above, so it also works in product
                    // templates and resolves to the row's category.
                    tag_string = "";
                    break;
            }

            return (tag_string);
        }

        /// <summary>
        /// Unlike intercambia_tag, the default case returns the input itself rather than an empty
        /// string. getTags depends on this to keep the literal text between tags.
        /// </summary>
        private string intercambia_tag_categoria(string tag_string, string cat_id = "")
        {
            // Each case returns the query helper's value directly. Unlike the product path, no
            // length cut is applied to category results.
            switch (tag_string)
            {
                case "category_name":

                    // cat_id is quoted in this query, while intercambia_tag puts its ids in
                    // unquoted.
                    return Tools.ejecutaConsultaGenericoCampo<string>("SELECT name FROM " + Properties.Settings.Default.strBDPrefix + "category_lang WHERE id_lang = " + default_language_id 
                        + " AND id_category = '" + cat_id + "'");

                case "parent_cat_name":

                    // This joins the category to its parent's category_lang rows with no language
                    // or shop condition, and DISTINCT merges identical names.
                    return Tools.ejecutaConsultaGenericoCampo<string>("select distinct name from "
                        + Properties.Settings.Default.strBDPrefix + "category A inner join "
                        + Properties.Settings.Default.strBDPrefix + "category_lang B on A.id_parent = B.id_category where A.id_category = '"
                        + cat_id + "'");

                case "parent_cat_meta":

                    // Same join as parent_cat_name, with a language condition added.
                    return Tools.ejecutaConsultaGenericoCampo<string>("select distinct meta_title from "
                        + Properties.Settings.Default.strBDPrefix + "category A inner join "
                        + Properties.Settings.Default.strBDPrefix + "category_lang B on A.id_parent = B.id_category where A.id_category = '"
                        + cat_id + "' AND B.id_lang = " + default_language_id);
                 default:

                    return (tag_string);
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted MySQL literal. Backslashes are doubled because MySQL
        /// reads them as escapes by default, and single quotes are doubled. Example: it's a\b
        /// becomes it''s a\\b. Null becomes an empty string.
        /// </summary>
        private static string escaparCadenaSQL(string valor)
        {
            return (valor ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Splits the template on braces and sends every run of brace-free text to
        /// intercambia_tag_categoria, literal text as well as tag names. Literal runs come back
        /// unchanged through that method's default case. Example: "Shop {category_name} online"
        /// yields the runs "Shop ", "category_name" and " online", which join as "Shop ", the
        /// category name and " online". A run that spells a known tag name is replaced even without
        /// braces around it. Returns null when the input is empty or holds only braces, and
        /// escaparCadenaSQL turns that null into an empty string.
        /// </summary>
        public string getTags(string input, string id_category)
        {
            // Appending to null gives the appended text, so the first run is kept whole. The
            // result stays null only when no run is found.
            string strConstructTag = null;

            // The pattern keeps every run of non-brace characters, and the braces never reach
            // intercambia_tag_categoria. Example: 'a}b' gives the runs 'a' and 'b', joined as
            // 'ab'.
            foreach (Match itemMatch in Regex.Matches(input, "[^{}]+"))
            {
                strConstructTag += intercambia_tag_categoria(itemMatch.Value, id_category);
            }

            return strConstructTag;
        }

        /// <summary>
        /// Builds one UPDATE per category whose SET list holds only the templates that are not empty. With all
        /// four templates empty, nothing runs and no message appears. The progress values are fixed
        /// milestones, not a measure of work done.
        /// </summary>
        private void ButtonX11_Click(object sender, EventArgs e)
        {            
            // cat1 and the hidden ListBox1 share indexes, so the same index gives the category id.
            // Index 0, "Todas", runs the generation once for every listed category.
            List<string> lstIdCategorias = new List<string>();
            if (cat1.SelectedIndex == 0)
            {
                // k starts at 1 to skip the "0" entry paired with Todas, so only real category ids
                // are collected.
                for (int k = 1; k < ListBox1.Items.Count; k++)
                    lstIdCategorias.Add(ListBox1.Items[k].ToString());
            }
            else
                lstIdCategorias.Add(ListBox1.Items[cat1.SelectedIndex].ToString());

            bool blnActualizado = false;
            // Each id is used as text: it is passed to getTags and quoted in the WHERE clause.
            foreach (string intIdCategory in lstIdCategorias)
            {
                // The bar restarts for each category, so with Todas it runs from 0 to 100 once per
                // category.
                ProgressBar1.Value = 0;

                List<string> lstSets = new List<string>();

                if (!String.IsNullOrEmpty(cat_title.Text))            
                    lstSets.Add("meta_title = '" + escaparCadenaSQL(getTags(cat_title.Text, intIdCategory)) + "'");

                ProgressBar1.Value = 25;

                if (!String.IsNullOrEmpty(cat_metadesc.Text))            
                    lstSets.Add("meta_description = '" + escaparCadenaSQL(getTags(cat_metadesc.Text, intIdCategory)) + "'");

                ProgressBar1.Value = 50;

                if (!String.IsNullOrEmpty(cat_keywords.Text))            
                    lstSets.Add("meta_keywords = '" + escaparCadenaSQL(getTags(cat_keywords.Text, intIdCategory)) + "'");

                ProgressBar1.Value = 75;

                if (!String.IsNullOrEmpty(cat_linkrewrite.Text))            
                    lstSets.Add("link_rewrite = '" + escaparCadenaSQL(CParser.ToUrlAmigable(getTags(cat_linkrewrite.Text, intIdCategory) ?? "")) + "'");

                ProgressBar1.Value = 100;

                // A non-empty template always adds a SET entry, even when it expands to nothing;
                // "{}" stores ''. The product path instead skips empty results.
                if (lstSets.Count>0)
                {
                    // Example: with the title and keywords filled, the statement reads update
                    // <prefix>category_lang set meta_title = '…', meta_keywords = '…' followed by
                    // the WHERE clause.
                    string strSQL = "update "+ Properties.Settings.Default.strBDPrefix +"category_lang set ";

                    foreach (var item in lstSets)
                    {
                        // The comparison is by string value. Each item starts with a different column
                        // name, so only the last item matches and it alone gets no trailing comma.
                        if (item == lstSets[lstSets.Count-1])
                            strSQL += item;
                        else
                            strSQL += item + ", ";
                    }

                    // Each UPDATE is limited to one category, the default language and the
                    // configured shop.
                    strSQL += " where id_category = '"+intIdCategory+"' AND id_lang = " + default_language_id + " AND id_shop = " + id_shop + ";";

                    controller.ejecutarMainSQL(strSQL);

                    // This is set after the first UPDATE that runs, and it decides whether the
                    // message below appears.
                    blnActualizado = true;
                }
            }

            if (blnActualizado)
                MessageBox.Show(this.PerformTranslate("COM_SEO_ACTUALIZADO", SharedServices.Core.Classes.TranslationType.AdminOrder), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// components is disposed only when it is set, and base.Dispose then runs the usual form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region form

        /// <summary>
        /// Lays out two tabs, Productos and Categorías, inside PanelEx1. cat1, the hidden ListBox1,
        /// the progress bar and ButtonX3 sit outside the tabs, so cat1 governs both generate
        /// buttons. Each placeholder selector gets its items here, and the insert handlers' switch
        /// indexes rely on their order. Each reset group has its own selector, cat2 on the product
        /// tab and cat3 on the category tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalGeneradorSEO));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.ButtonX9 = new DevComponents.DotNetBar.ButtonX();
            this.cat2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.CheckBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.ButtonX8 = new DevComponents.DotNetBar.ButtonX();
            this.imagelegend_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem34 = new DevComponents.Editors.ComboItem();
            this.ComboItem35 = new DevComponents.Editors.ComboItem();
            this.ComboItem36 = new DevComponents.Editors.ComboItem();
            this.ComboItem37 = new DevComponents.Editors.ComboItem();
            this.ComboItem38 = new DevComponents.Editors.ComboItem();
            this.imagelegend = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX7 = new DevComponents.DotNetBar.ButtonX();
            this.shortdesc_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem26 = new DevComponents.Editors.ComboItem();
            this.ComboItem27 = new DevComponents.Editors.ComboItem();
            this.ComboItem28 = new DevComponents.Editors.ComboItem();
            this.ComboItem29 = new DevComponents.Editors.ComboItem();
            this.ComboItem30 = new DevComponents.Editors.ComboItem();
            this.ComboItem31 = new DevComponents.Editors.ComboItem();
            this.ComboItem32 = new DevComponents.Editors.ComboItem();
            this.ComboItem33 = new DevComponents.Editors.ComboItem();
            this.shortdesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX6 = new DevComponents.DotNetBar.ButtonX();
            this.linkrewrite_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem23 = new DevComponents.Editors.ComboItem();
            this.ComboItem24 = new DevComponents.Editors.ComboItem();
            this.ComboItem25 = new DevComponents.Editors.ComboItem();
            this.linkrewrite = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX5 = new DevComponents.DotNetBar.ButtonX();
            this.keyword_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem18 = new DevComponents.Editors.ComboItem();
            this.ComboItem19 = new DevComponents.Editors.ComboItem();
            this.ComboItem20 = new DevComponents.Editors.ComboItem();
            this.ComboItem21 = new DevComponents.Editors.ComboItem();
            this.ComboItem22 = new DevComponents.Editors.ComboItem();
            this.KeyWords = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX4 = new DevComponents.DotNetBar.ButtonX();
            this.meta_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem11 = new DevComponents.Editors.ComboItem();
            this.ComboItem12 = new DevComponents.Editors.ComboItem();
            this.ComboItem13 = new DevComponents.Editors.ComboItem();
            this.ComboItem14 = new DevComponents.Editors.ComboItem();
            this.ComboItem15 = new DevComponents.Editors.ComboItem();
            this.ComboItem16 = new DevComponents.Editors.ComboItem();
            this.ComboItem17 = new DevComponents.Editors.ComboItem();
            this.MetaDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            this.title_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem1 = new DevComponents.Editors.ComboItem();
            this.ComboItem2 = new DevComponents.Editors.ComboItem();
            this.ComboItem3 = new DevComponents.Editors.ComboItem();
            this.ComboItem4 = new DevComponents.Editors.ComboItem();
            this.ComboItem5 = new DevComponents.Editors.ComboItem();
            this.title = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.ButtonX11 = new DevComponents.DotNetBar.ButtonX();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonX10 = new DevComponents.DotNetBar.ButtonX();
            this.cat3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX10 = new DevComponents.DotNetBar.LabelX();
            this.CheckBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CheckBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.cat_linkrewrite_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem6 = new DevComponents.Editors.ComboItem();
            this.cat_keywords_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem9 = new DevComponents.Editors.ComboItem();
            this.ComboItem10 = new DevComponents.Editors.ComboItem();
            this.cat_meta_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem42 = new DevComponents.Editors.ComboItem();
            this.ComboItem43 = new DevComponents.Editors.ComboItem();
            this.cat_title_combo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem49 = new DevComponents.Editors.ComboItem();
            this.ComboItem50 = new DevComponents.Editors.ComboItem();
            this.ButtonX13 = new DevComponents.DotNetBar.ButtonX();
            this.cat_linkrewrite = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX13 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX14 = new DevComponents.DotNetBar.ButtonX();
            this.cat_keywords = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX14 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX15 = new DevComponents.DotNetBar.ButtonX();
            this.cat_metadesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX15 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX16 = new DevComponents.DotNetBar.ButtonX();
            this.cat_title = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX16 = new DevComponents.DotNetBar.LabelX();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.cat1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.ButtonX3 = new DevComponents.DotNetBar.ButtonX();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.PanelEx1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.PanelEx1);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(724, 590);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.TabControl1);
            this.PanelEx1.Controls.Add(this.LabelX9);
            this.PanelEx1.Controls.Add(this.ProgressBar1);
            this.PanelEx1.Controls.Add(this.GroupBox1);
            this.PanelEx1.Controls.Add(this.ButtonX3);
            this.PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelEx1.Location = new System.Drawing.Point(0, 24);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(724, 566);
            this.PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.GradientAngle = 90;
            this.PanelEx1.TabIndex = 65;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.Location = new System.Drawing.Point(18, 108);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(694, 398);
            this.TabControl1.TabIndex = 35;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.TabPage1.Controls.Add(this.ButtonX1);
            this.TabPage1.Controls.Add(this.GroupBox3);
            this.TabPage1.Controls.Add(this.GroupBox2);
            this.TabPage1.Location = new System.Drawing.Point(4, 24);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(686, 370);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Productos";
            // 
            // ButtonX1
            // 
            this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX1.Location = new System.Drawing.Point(560, 322);
            this.ButtonX1.Name = "ButtonX1";
            this.ButtonX1.Size = new System.Drawing.Size(118, 44);
            this.ButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX1.TabIndex = 34;
            this.ButtonX1.Text = "COM_GENERAR_SEO";
            this.ButtonX1.TextColor = System.Drawing.Color.Black;
            this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.ButtonX9);
            this.GroupBox3.Controls.Add(this.cat2);
            this.GroupBox3.Controls.Add(this.LabelX8);
            this.GroupBox3.Controls.Add(this.CheckBoxX4);
            this.GroupBox3.Controls.Add(this.CheckBoxX3);
            this.GroupBox3.Controls.Add(this.CheckBoxX2);
            this.GroupBox3.Controls.Add(this.CheckBoxX1);
            this.GroupBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox3.Location = new System.Drawing.Point(6, 219);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(370, 147);
            this.GroupBox3.TabIndex = 33;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "COM_RESETEAR_SEO";
            // 
            // ButtonX9
            // 
            this.ButtonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX9.Location = new System.Drawing.Point(234, 83);
            this.ButtonX9.Name = "ButtonX9";
            this.ButtonX9.Size = new System.Drawing.Size(118, 44);
            this.ButtonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX9.TabIndex = 30;
            this.ButtonX9.Text = "COM_BORRAR_CAMPOS";
            this.ButtonX9.TextColor = System.Drawing.Color.Black;
            this.ButtonX9.Click += new System.EventHandler(this.ButtonX9_Click);
            // 
            // cat2
            // 
            this.cat2.DisplayMember = "Text";
            this.cat2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat2.FormattingEnabled = true;
            this.cat2.ItemHeight = 15;
            this.cat2.Location = new System.Drawing.Point(160, 55);
            this.cat2.Name = "cat2";
            this.cat2.Size = new System.Drawing.Size(192, 21);
            this.cat2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat2.TabIndex = 5;
            // 
            // LabelX8
            // 
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX8.Location = new System.Drawing.Point(160, 28);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(72, 21);
            this.LabelX8.TabIndex = 4;
            this.LabelX8.Text = "TPV_CATEGORIA";
            // 
            // CheckBoxX4
            // 
            this.CheckBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX4.Location = new System.Drawing.Point(21, 107);
            this.CheckBoxX4.Name = "CheckBoxX4";
            this.CheckBoxX4.Size = new System.Drawing.Size(118, 20);
            this.CheckBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX4.TabIndex = 3;
            this.CheckBoxX4.Text = "CAT_DESCRIPCION_CORTA";
            this.CheckBoxX4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // CheckBoxX3
            // 
            this.CheckBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX3.Location = new System.Drawing.Point(21, 81);
            this.CheckBoxX3.Name = "CheckBoxX3";
            this.CheckBoxX3.Size = new System.Drawing.Size(100, 20);
            this.CheckBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX3.TabIndex = 2;
            this.CheckBoxX3.Text = "COM_PALABRAS_CLAVE";
            this.CheckBoxX3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // CheckBoxX2
            // 
            this.CheckBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX2.Location = new System.Drawing.Point(21, 55);
            this.CheckBoxX2.Name = "CheckBoxX2";
            this.CheckBoxX2.Size = new System.Drawing.Size(133, 20);
            this.CheckBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX2.TabIndex = 1;
            this.CheckBoxX2.Text = "CAT_META_DESCRIPCION";
            this.CheckBoxX2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // CheckBoxX1
            // 
            this.CheckBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX1.Location = new System.Drawing.Point(21, 29);
            this.CheckBoxX1.Name = "CheckBoxX1";
            this.CheckBoxX1.Size = new System.Drawing.Size(100, 20);
            this.CheckBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX1.TabIndex = 0;
            this.CheckBoxX1.Text = "COM_TITULO";
            this.CheckBoxX1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.ButtonX8);
            this.GroupBox2.Controls.Add(this.imagelegend_combo);
            this.GroupBox2.Controls.Add(this.imagelegend);
            this.GroupBox2.Controls.Add(this.LabelX7);
            this.GroupBox2.Controls.Add(this.ButtonX7);
            this.GroupBox2.Controls.Add(this.shortdesc_combo);
            this.GroupBox2.Controls.Add(this.shortdesc);
            this.GroupBox2.Controls.Add(this.LabelX6);
            this.GroupBox2.Controls.Add(this.ButtonX6);
            this.GroupBox2.Controls.Add(this.linkrewrite_combo);
            this.GroupBox2.Controls.Add(this.linkrewrite);
            this.GroupBox2.Controls.Add(this.LabelX5);
            this.GroupBox2.Controls.Add(this.ButtonX5);
            this.GroupBox2.Controls.Add(this.keyword_combo);
            this.GroupBox2.Controls.Add(this.KeyWords);
            this.GroupBox2.Controls.Add(this.LabelX4);
            this.GroupBox2.Controls.Add(this.ButtonX4);
            this.GroupBox2.Controls.Add(this.meta_combo);
            this.GroupBox2.Controls.Add(this.MetaDesc);
            this.GroupBox2.Controls.Add(this.LabelX3);
            this.GroupBox2.Controls.Add(this.ButtonX2);
            this.GroupBox2.Controls.Add(this.title_combo);
            this.GroupBox2.Controls.Add(this.title);
            this.GroupBox2.Controls.Add(this.LabelX2);
            this.GroupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox2.Location = new System.Drawing.Point(6, 6);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(672, 210);
            this.GroupBox2.TabIndex = 32;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "COM_GENERACION_SEO";
            // 
            // ButtonX8
            // 
            this.ButtonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX8.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX8.Image")));
            this.ButtonX8.Location = new System.Drawing.Point(641, 167);
            this.ButtonX8.Name = "ButtonX8";
            this.ButtonX8.Size = new System.Drawing.Size(25, 20);
            this.ButtonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX8.TabIndex = 50;
            this.ButtonX8.Click += new System.EventHandler(this.ButtonX8_Click);
            // 
            // imagelegend_combo
            // 
            this.imagelegend_combo.DisplayMember = "Text";
            this.imagelegend_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.imagelegend_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imagelegend_combo.FormattingEnabled = true;
            this.imagelegend_combo.ItemHeight = 15;
            this.imagelegend_combo.Items.AddRange(new object[] {
            this.ComboItem34,
            this.ComboItem35,
            this.ComboItem36,
            this.ComboItem37,
            this.ComboItem38});
            this.imagelegend_combo.Location = new System.Drawing.Point(463, 167);
            this.imagelegend_combo.Name = "imagelegend_combo";
            this.imagelegend_combo.Size = new System.Drawing.Size(172, 21);
            this.imagelegend_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.imagelegend_combo.TabIndex = 49;
            // 
            // ComboItem34
            // 
            this.ComboItem34.Text = "Nombre del producto";
            // 
            // ComboItem35
            // 
            this.ComboItem35.Text = "Nombre cat. padre";
            // 
            // ComboItem36
            // 
            this.ComboItem36.Text = "Nombre de fabricante";
            // 
            // ComboItem37
            // 
            this.ComboItem37.Text = "Referencia de producto";
            // 
            // ComboItem38
            // 
            this.ComboItem38.Text = "Atributos de producto";
            // 
            // imagelegend
            // 
            this.imagelegend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.imagelegend.Border.Class = "TextBoxBorder";
            this.imagelegend.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.imagelegend.ForeColor = System.Drawing.Color.Black;
            this.imagelegend.Location = new System.Drawing.Point(137, 167);
            this.imagelegend.Name = "imagelegend";
            this.imagelegend.Size = new System.Drawing.Size(320, 21);
            this.imagelegend.TabIndex = 48;
            // 
            // LabelX7
            // 
            this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX7.Location = new System.Drawing.Point(13, 163);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(131, 21);
            this.LabelX7.TabIndex = 47;
            this.LabelX7.Text = "COM_LEYENDA_IMAGEN";
            // 
            // ButtonX7
            // 
            this.ButtonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX7.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX7.Image")));
            this.ButtonX7.Location = new System.Drawing.Point(641, 141);
            this.ButtonX7.Name = "ButtonX7";
            this.ButtonX7.Size = new System.Drawing.Size(25, 20);
            this.ButtonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX7.TabIndex = 46;
            this.ButtonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // shortdesc_combo
            // 
            this.shortdesc_combo.DisplayMember = "Text";
            this.shortdesc_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.shortdesc_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortdesc_combo.FormattingEnabled = true;
            this.shortdesc_combo.ItemHeight = 15;
            this.shortdesc_combo.Items.AddRange(new object[] {
            this.ComboItem26,
            this.ComboItem27,
            this.ComboItem28,
            this.ComboItem29,
            this.ComboItem30,
            this.ComboItem31,
            this.ComboItem32,
            this.ComboItem33});
            this.shortdesc_combo.Location = new System.Drawing.Point(463, 141);
            this.shortdesc_combo.Name = "shortdesc_combo";
            this.shortdesc_combo.Size = new System.Drawing.Size(172, 21);
            this.shortdesc_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.shortdesc_combo.TabIndex = 45;
            // 
            // ComboItem26
            // 
            this.ComboItem26.Text = "Nombre producto";
            // 
            // ComboItem27
            // 
            this.ComboItem27.Text = "Nombre cat. padre";
            // 
            // ComboItem28
            // 
            this.ComboItem28.Text = "Nombre fabricante";
            // 
            // ComboItem29
            // 
            this.ComboItem29.Text = "Referencia de producto";
            // 
            // ComboItem30
            // 
            this.ComboItem30.Text = "Atributos de producto";
            // 
            // ComboItem31
            // 
            this.ComboItem31.Text = "Porcentaje de descuento";
            // 
            // ComboItem32
            // 
            this.ComboItem32.Text = "Características";
            // 
            // ComboItem33
            // 
            this.ComboItem33.Text = "Precio del producto";
            // 
            // shortdesc
            // 
            this.shortdesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.shortdesc.Border.Class = "TextBoxBorder";
            this.shortdesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shortdesc.ForeColor = System.Drawing.Color.Black;
            this.shortdesc.Location = new System.Drawing.Point(137, 141);
            this.shortdesc.Name = "shortdesc";
            this.shortdesc.Size = new System.Drawing.Size(320, 21);
            this.shortdesc.TabIndex = 44;
            // 
            // LabelX6
            // 
            this.LabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX6.Location = new System.Drawing.Point(13, 137);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(131, 21);
            this.LabelX6.TabIndex = 43;
            this.LabelX6.Text = "CAT_DESCRIPCION_CORTA";
            // 
            // ButtonX6
            // 
            this.ButtonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX6.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX6.Image")));
            this.ButtonX6.Location = new System.Drawing.Point(641, 115);
            this.ButtonX6.Name = "ButtonX6";
            this.ButtonX6.Size = new System.Drawing.Size(25, 20);
            this.ButtonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX6.TabIndex = 42;
            this.ButtonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // linkrewrite_combo
            // 
            this.linkrewrite_combo.DisplayMember = "Text";
            this.linkrewrite_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.linkrewrite_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linkrewrite_combo.FormattingEnabled = true;
            this.linkrewrite_combo.ItemHeight = 15;
            this.linkrewrite_combo.Items.AddRange(new object[] {
            this.ComboItem23,
            this.ComboItem24,
            this.ComboItem25});
            this.linkrewrite_combo.Location = new System.Drawing.Point(463, 115);
            this.linkrewrite_combo.Name = "linkrewrite_combo";
            this.linkrewrite_combo.Size = new System.Drawing.Size(172, 21);
            this.linkrewrite_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.linkrewrite_combo.TabIndex = 41;
            // 
            // ComboItem23
            // 
            this.ComboItem23.Text = "Nombre producto";
            // 
            // ComboItem24
            // 
            this.ComboItem24.Text = "Nombre fabricante";
            // 
            // ComboItem25
            // 
            this.ComboItem25.Text = "Nombre cat. por defecto";
            // 
            // linkrewrite
            // 
            this.linkrewrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.linkrewrite.Border.Class = "TextBoxBorder";
            this.linkrewrite.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.linkrewrite.ForeColor = System.Drawing.Color.Black;
            this.linkrewrite.Location = new System.Drawing.Point(137, 115);
            this.linkrewrite.Name = "linkrewrite";
            this.linkrewrite.Size = new System.Drawing.Size(320, 21);
            this.linkrewrite.TabIndex = 40;
            // 
            // LabelX5
            // 
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX5.Location = new System.Drawing.Point(13, 111);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(108, 21);
            this.LabelX5.TabIndex = 39;
            this.LabelX5.Text = "COM_URL_AMIGABLE";
            // 
            // ButtonX5
            // 
            this.ButtonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX5.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX5.Image")));
            this.ButtonX5.Location = new System.Drawing.Point(641, 89);
            this.ButtonX5.Name = "ButtonX5";
            this.ButtonX5.Size = new System.Drawing.Size(25, 20);
            this.ButtonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX5.TabIndex = 38;
            this.ButtonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // keyword_combo
            // 
            this.keyword_combo.DisplayMember = "Text";
            this.keyword_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.keyword_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keyword_combo.FormattingEnabled = true;
            this.keyword_combo.ItemHeight = 15;
            this.keyword_combo.Items.AddRange(new object[] {
            this.ComboItem18,
            this.ComboItem19,
            this.ComboItem20,
            this.ComboItem21,
            this.ComboItem22});
            this.keyword_combo.Location = new System.Drawing.Point(463, 89);
            this.keyword_combo.Name = "keyword_combo";
            this.keyword_combo.Size = new System.Drawing.Size(172, 21);
            this.keyword_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.keyword_combo.TabIndex = 37;
            // 
            // ComboItem18
            // 
            this.ComboItem18.Text = "Nombre producto";
            // 
            // ComboItem19
            // 
            this.ComboItem19.Text = "Nombre cat. padre";
            // 
            // ComboItem20
            // 
            this.ComboItem20.Text = "Nombre fabricante";
            // 
            // ComboItem21
            // 
            this.ComboItem21.Text = "Referencia producto";
            // 
            // ComboItem22
            // 
            this.ComboItem22.Text = "Atributos del producto";
            // 
            // KeyWords
            // 
            this.KeyWords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.KeyWords.Border.Class = "TextBoxBorder";
            this.KeyWords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KeyWords.ForeColor = System.Drawing.Color.Black;
            this.KeyWords.Location = new System.Drawing.Point(137, 89);
            this.KeyWords.Name = "KeyWords";
            this.KeyWords.Size = new System.Drawing.Size(320, 21);
            this.KeyWords.TabIndex = 36;
            // 
            // LabelX4
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX4.Location = new System.Drawing.Point(13, 85);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(112, 21);
            this.LabelX4.TabIndex = 35;
            this.LabelX4.Text = "COM_PALABRAS_CLAVE";
            // 
            // ButtonX4
            // 
            this.ButtonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX4.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX4.Image")));
            this.ButtonX4.Location = new System.Drawing.Point(641, 63);
            this.ButtonX4.Name = "ButtonX4";
            this.ButtonX4.Size = new System.Drawing.Size(25, 20);
            this.ButtonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX4.TabIndex = 34;
            this.ButtonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // meta_combo
            // 
            this.meta_combo.DisplayMember = "Text";
            this.meta_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.meta_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.meta_combo.FormattingEnabled = true;
            this.meta_combo.ItemHeight = 15;
            this.meta_combo.Items.AddRange(new object[] {
            this.ComboItem11,
            this.ComboItem12,
            this.ComboItem13,
            this.ComboItem14,
            this.ComboItem15,
            this.ComboItem16,
            this.ComboItem17});
            this.meta_combo.Location = new System.Drawing.Point(463, 63);
            this.meta_combo.Name = "meta_combo";
            this.meta_combo.Size = new System.Drawing.Size(172, 21);
            this.meta_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.meta_combo.TabIndex = 33;
            // 
            // ComboItem11
            // 
            this.ComboItem11.Text = "Nombre producto";
            // 
            // ComboItem12
            // 
            this.ComboItem12.Text = "Meta de cat. padre";
            // 
            // ComboItem13
            // 
            this.ComboItem13.Text = "Nombre cat. por defecto";
            // 
            // ComboItem14
            // 
            this.ComboItem14.Text = "Nombre cat. por defecto";
            // 
            // ComboItem15
            // 
            this.ComboItem15.Text = "Nombre fabricante";
            // 
            // ComboItem16
            // 
            this.ComboItem16.Text = "Referencia producto";
            // 
            // ComboItem17
            // 
            this.ComboItem17.Text = "Atributos del producto";
            // 
            // MetaDesc
            // 
            this.MetaDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.MetaDesc.Border.Class = "TextBoxBorder";
            this.MetaDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MetaDesc.ForeColor = System.Drawing.Color.Black;
            this.MetaDesc.Location = new System.Drawing.Point(137, 63);
            this.MetaDesc.Name = "MetaDesc";
            this.MetaDesc.Size = new System.Drawing.Size(320, 21);
            this.MetaDesc.TabIndex = 32;
            // 
            // LabelX3
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX3.Location = new System.Drawing.Point(13, 59);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(108, 21);
            this.LabelX3.TabIndex = 31;
            this.LabelX3.Text = "CAT_META_DESCRIPCION";
            // 
            // ButtonX2
            // 
            this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX2.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX2.Image")));
            this.ButtonX2.Location = new System.Drawing.Point(641, 37);
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new System.Drawing.Size(25, 20);
            this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX2.TabIndex = 30;
            this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // title_combo
            // 
            this.title_combo.DisplayMember = "Text";
            this.title_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.title_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.title_combo.FormattingEnabled = true;
            this.title_combo.ItemHeight = 15;
            this.title_combo.Items.AddRange(new object[] {
            this.ComboItem1,
            this.ComboItem2,
            this.ComboItem3,
            this.ComboItem4,
            this.ComboItem5});
            this.title_combo.Location = new System.Drawing.Point(463, 37);
            this.title_combo.Name = "title_combo";
            this.title_combo.Size = new System.Drawing.Size(172, 21);
            this.title_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.title_combo.TabIndex = 3;
            // 
            // ComboItem1
            // 
            this.ComboItem1.Text = "Nombre producto";
            // 
            // ComboItem2
            // 
            this.ComboItem2.Text = "Nombre categoría padre";
            // 
            // ComboItem3
            // 
            this.ComboItem3.Text = "Nombre fabricante";
            // 
            // ComboItem4
            // 
            this.ComboItem4.Text = "Referencia producto";
            // 
            // ComboItem5
            // 
            this.ComboItem5.Text = "Nombre cat. por defecto";
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.title.Border.Class = "TextBoxBorder";
            this.title.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(137, 37);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(320, 21);
            this.title.TabIndex = 2;
            // 
            // LabelX2
            // 
            this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX2.Location = new System.Drawing.Point(13, 33);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(108, 21);
            this.LabelX2.TabIndex = 1;
            this.LabelX2.Text = "COM_TITULO";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.TabPage2.Controls.Add(this.ButtonX11);
            this.TabPage2.Controls.Add(this.GroupBox4);
            this.TabPage2.Controls.Add(this.GroupBox5);
            this.TabPage2.Location = new System.Drawing.Point(4, 24);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(686, 370);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Categorías";
            // 
            // ButtonX11
            // 
            this.ButtonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX11.Location = new System.Drawing.Point(560, 322);
            this.ButtonX11.Name = "ButtonX11";
            this.ButtonX11.Size = new System.Drawing.Size(118, 44);
            this.ButtonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX11.TabIndex = 36;
            this.ButtonX11.Text = "COM_GENERAR_SEO";
            this.ButtonX11.TextColor = System.Drawing.Color.Black;
            this.ButtonX11.Click += new System.EventHandler(this.ButtonX11_Click);
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.ButtonX10);
            this.GroupBox4.Controls.Add(this.cat3);
            this.GroupBox4.Controls.Add(this.LabelX10);
            this.GroupBox4.Controls.Add(this.CheckBoxX6);
            this.GroupBox4.Controls.Add(this.CheckBoxX7);
            this.GroupBox4.Controls.Add(this.CheckBoxX8);
            this.GroupBox4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox4.Location = new System.Drawing.Point(7, 166);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(365, 141);
            this.GroupBox4.TabIndex = 35;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "COM_RESETEAR_SEO";
            // 
            // ButtonX10
            // 
            this.ButtonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX10.Location = new System.Drawing.Point(234, 83);
            this.ButtonX10.Name = "ButtonX10";
            this.ButtonX10.Size = new System.Drawing.Size(118, 44);
            this.ButtonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX10.TabIndex = 30;
            this.ButtonX10.Text = "COM_BORRAR_CAMPOS";
            this.ButtonX10.TextColor = System.Drawing.Color.Black;
            this.ButtonX10.Click += new System.EventHandler(this.ButtonX10_Click);
            // 
            // cat3
            // 
            this.cat3.DisplayMember = "Text";
            this.cat3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat3.FormattingEnabled = true;
            this.cat3.ItemHeight = 15;
            this.cat3.Location = new System.Drawing.Point(160, 55);
            this.cat3.Name = "cat3";
            this.cat3.Size = new System.Drawing.Size(192, 21);
            this.cat3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat3.TabIndex = 5;
            // 
            // LabelX10
            // 
            this.LabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX10.Location = new System.Drawing.Point(160, 28);
            this.LabelX10.Name = "LabelX10";
            this.LabelX10.Size = new System.Drawing.Size(72, 21);
            this.LabelX10.TabIndex = 4;
            this.LabelX10.Text = "TPV_CATEGORIA";
            // 
            // CheckBoxX6
            // 
            this.CheckBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX6.Location = new System.Drawing.Point(21, 81);
            this.CheckBoxX6.Name = "CheckBoxX6";
            this.CheckBoxX6.Size = new System.Drawing.Size(100, 20);
            this.CheckBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX6.TabIndex = 2;
            this.CheckBoxX6.Text = "COM_PALABRAS_CLAVE";
            this.CheckBoxX6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // CheckBoxX7
            // 
            this.CheckBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX7.Location = new System.Drawing.Point(21, 55);
            this.CheckBoxX7.Name = "CheckBoxX7";
            this.CheckBoxX7.Size = new System.Drawing.Size(133, 20);
            this.CheckBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX7.TabIndex = 1;
            this.CheckBoxX7.Text = "CAT_META_DESCRIPCION";
            this.CheckBoxX7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // CheckBoxX8
            // 
            this.CheckBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CheckBoxX8.Location = new System.Drawing.Point(21, 29);
            this.CheckBoxX8.Name = "CheckBoxX8";
            this.CheckBoxX8.Size = new System.Drawing.Size(100, 20);
            this.CheckBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CheckBoxX8.TabIndex = 0;
            this.CheckBoxX8.Text = "COM_TITULO";
            this.CheckBoxX8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.cat_linkrewrite_combo);
            this.GroupBox5.Controls.Add(this.cat_keywords_combo);
            this.GroupBox5.Controls.Add(this.cat_meta_combo);
            this.GroupBox5.Controls.Add(this.cat_title_combo);
            this.GroupBox5.Controls.Add(this.ButtonX13);
            this.GroupBox5.Controls.Add(this.cat_linkrewrite);
            this.GroupBox5.Controls.Add(this.LabelX13);
            this.GroupBox5.Controls.Add(this.ButtonX14);
            this.GroupBox5.Controls.Add(this.cat_keywords);
            this.GroupBox5.Controls.Add(this.LabelX14);
            this.GroupBox5.Controls.Add(this.ButtonX15);
            this.GroupBox5.Controls.Add(this.cat_metadesc);
            this.GroupBox5.Controls.Add(this.LabelX15);
            this.GroupBox5.Controls.Add(this.ButtonX16);
            this.GroupBox5.Controls.Add(this.cat_title);
            this.GroupBox5.Controls.Add(this.LabelX16);
            this.GroupBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox5.Location = new System.Drawing.Point(7, 6);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(672, 154);
            this.GroupBox5.TabIndex = 34;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "COM_GENERACION_SEO";
            // 
            // cat_linkrewrite_combo
            // 
            this.cat_linkrewrite_combo.DisplayMember = "Text";
            this.cat_linkrewrite_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat_linkrewrite_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat_linkrewrite_combo.FormattingEnabled = true;
            this.cat_linkrewrite_combo.ItemHeight = 15;
            this.cat_linkrewrite_combo.Items.AddRange(new object[] {
            this.ComboItem6});
            this.cat_linkrewrite_combo.Location = new System.Drawing.Point(463, 115);
            this.cat_linkrewrite_combo.Name = "cat_linkrewrite_combo";
            this.cat_linkrewrite_combo.Size = new System.Drawing.Size(172, 21);
            this.cat_linkrewrite_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat_linkrewrite_combo.TabIndex = 46;
            // 
            // ComboItem6
            // 
            this.ComboItem6.Text = "Nombre categoria";
            // 
            // cat_keywords_combo
            // 
            this.cat_keywords_combo.DisplayMember = "Text";
            this.cat_keywords_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat_keywords_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat_keywords_combo.FormattingEnabled = true;
            this.cat_keywords_combo.ItemHeight = 15;
            this.cat_keywords_combo.Items.AddRange(new object[] {
            this.ComboItem9,
            this.ComboItem10});
            this.cat_keywords_combo.Location = new System.Drawing.Point(463, 89);
            this.cat_keywords_combo.Name = "cat_keywords_combo";
            this.cat_keywords_combo.Size = new System.Drawing.Size(172, 21);
            this.cat_keywords_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat_keywords_combo.TabIndex = 45;
            // 
            // ComboItem9
            // 
            this.ComboItem9.Text = "Nombre categoria";
            // 
            // ComboItem10
            // 
            this.ComboItem10.Text = "Nombre cat. padre";
            // 
            // cat_meta_combo
            // 
            this.cat_meta_combo.DisplayMember = "Text";
            this.cat_meta_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat_meta_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat_meta_combo.FormattingEnabled = true;
            this.cat_meta_combo.ItemHeight = 15;
            this.cat_meta_combo.Items.AddRange(new object[] {
            this.ComboItem42,
            this.ComboItem43});
            this.cat_meta_combo.Location = new System.Drawing.Point(463, 63);
            this.cat_meta_combo.Name = "cat_meta_combo";
            this.cat_meta_combo.Size = new System.Drawing.Size(172, 21);
            this.cat_meta_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat_meta_combo.TabIndex = 44;
            // 
            // ComboItem42
            // 
            this.ComboItem42.Text = "Nombre categoria";
            // 
            // ComboItem43
            // 
            this.ComboItem43.Text = "Meta de cat. padre";
            // 
            // cat_title_combo
            // 
            this.cat_title_combo.DisplayMember = "Text";
            this.cat_title_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat_title_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat_title_combo.FormattingEnabled = true;
            this.cat_title_combo.ItemHeight = 15;
            this.cat_title_combo.Items.AddRange(new object[] {
            this.ComboItem49,
            this.ComboItem50});
            this.cat_title_combo.Location = new System.Drawing.Point(463, 37);
            this.cat_title_combo.Name = "cat_title_combo";
            this.cat_title_combo.Size = new System.Drawing.Size(172, 21);
            this.cat_title_combo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat_title_combo.TabIndex = 43;
            // 
            // ComboItem49
            // 
            this.ComboItem49.Text = "Nombre categoria";
            // 
            // ComboItem50
            // 
            this.ComboItem50.Text = "Nombre categoría padre";
            // 
            // ButtonX13
            // 
            this.ButtonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX13.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX13.Image")));
            this.ButtonX13.Location = new System.Drawing.Point(641, 115);
            this.ButtonX13.Name = "ButtonX13";
            this.ButtonX13.Size = new System.Drawing.Size(25, 20);
            this.ButtonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX13.TabIndex = 42;
            this.ButtonX13.Click += new System.EventHandler(this.ButtonX13_Click);
            // 
            // cat_linkrewrite
            // 
            this.cat_linkrewrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.cat_linkrewrite.Border.Class = "TextBoxBorder";
            this.cat_linkrewrite.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cat_linkrewrite.ForeColor = System.Drawing.Color.Black;
            this.cat_linkrewrite.Location = new System.Drawing.Point(142, 115);
            this.cat_linkrewrite.Name = "cat_linkrewrite";
            this.cat_linkrewrite.Size = new System.Drawing.Size(315, 21);
            this.cat_linkrewrite.TabIndex = 40;
            // 
            // LabelX13
            // 
            this.LabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX13.Location = new System.Drawing.Point(13, 111);
            this.LabelX13.Name = "LabelX13";
            this.LabelX13.Size = new System.Drawing.Size(108, 21);
            this.LabelX13.TabIndex = 39;
            this.LabelX13.Text = "COM_URL_AMIGABLE";
            // 
            // ButtonX14
            // 
            this.ButtonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX14.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX14.Image")));
            this.ButtonX14.Location = new System.Drawing.Point(641, 89);
            this.ButtonX14.Name = "ButtonX14";
            this.ButtonX14.Size = new System.Drawing.Size(25, 20);
            this.ButtonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX14.TabIndex = 38;
            this.ButtonX14.Click += new System.EventHandler(this.ButtonX14_Click);
            // 
            // cat_keywords
            // 
            this.cat_keywords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.cat_keywords.Border.Class = "TextBoxBorder";
            this.cat_keywords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cat_keywords.ForeColor = System.Drawing.Color.Black;
            this.cat_keywords.Location = new System.Drawing.Point(142, 89);
            this.cat_keywords.Name = "cat_keywords";
            this.cat_keywords.Size = new System.Drawing.Size(315, 21);
            this.cat_keywords.TabIndex = 36;
            // 
            // LabelX14
            // 
            this.LabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX14.Location = new System.Drawing.Point(13, 85);
            this.LabelX14.Name = "LabelX14";
            this.LabelX14.Size = new System.Drawing.Size(112, 21);
            this.LabelX14.TabIndex = 35;
            this.LabelX14.Text = "COM_PALABRAS_CLAVE";
            // 
            // ButtonX15
            // 
            this.ButtonX15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX15.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX15.Image")));
            this.ButtonX15.Location = new System.Drawing.Point(641, 63);
            this.ButtonX15.Name = "ButtonX15";
            this.ButtonX15.Size = new System.Drawing.Size(25, 20);
            this.ButtonX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX15.TabIndex = 34;
            this.ButtonX15.Click += new System.EventHandler(this.ButtonX15_Click);
            // 
            // cat_metadesc
            // 
            this.cat_metadesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.cat_metadesc.Border.Class = "TextBoxBorder";
            this.cat_metadesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cat_metadesc.ForeColor = System.Drawing.Color.Black;
            this.cat_metadesc.Location = new System.Drawing.Point(142, 63);
            this.cat_metadesc.Name = "cat_metadesc";
            this.cat_metadesc.Size = new System.Drawing.Size(315, 21);
            this.cat_metadesc.TabIndex = 32;
            // 
            // LabelX15
            // 
            this.LabelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX15.Location = new System.Drawing.Point(13, 59);
            this.LabelX15.Name = "LabelX15";
            this.LabelX15.Size = new System.Drawing.Size(108, 21);
            this.LabelX15.TabIndex = 31;
            this.LabelX15.Text = "CAT_META_DESCRIPCION";
            // 
            // ButtonX16
            // 
            this.ButtonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX16.Image = ((System.Drawing.Image)(resources.GetObject("ButtonX16.Image")));
            this.ButtonX16.Location = new System.Drawing.Point(641, 37);
            this.ButtonX16.Name = "ButtonX16";
            this.ButtonX16.Size = new System.Drawing.Size(25, 20);
            this.ButtonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX16.TabIndex = 30;
            this.ButtonX16.Click += new System.EventHandler(this.ButtonX16_Click);
            // 
            // cat_title
            // 
            this.cat_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            // 
            // 
            // 
            this.cat_title.Border.Class = "TextBoxBorder";
            this.cat_title.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cat_title.ForeColor = System.Drawing.Color.Black;
            this.cat_title.Location = new System.Drawing.Point(142, 37);
            this.cat_title.Name = "cat_title";
            this.cat_title.Size = new System.Drawing.Size(315, 21);
            this.cat_title.TabIndex = 2;
            // 
            // LabelX16
            // 
            this.LabelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX16.Location = new System.Drawing.Point(13, 33);
            this.LabelX16.Name = "LabelX16";
            this.LabelX16.Size = new System.Drawing.Size(108, 21);
            this.LabelX16.TabIndex = 1;
            this.LabelX16.Text = "COM_TITULO";
            // 
            // LabelX9
            // 
            this.LabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX9.Location = new System.Drawing.Point(14, 499);
            this.LabelX9.Name = "LabelX9";
            this.LabelX9.Size = new System.Drawing.Size(429, 25);
            this.LabelX9.TabIndex = 34;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(18, 530);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(557, 26);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar1.TabIndex = 33;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.ListBox1);
            this.GroupBox1.Controls.Add(this.cat1);
            this.GroupBox1.Controls.Add(this.LabelX1);
            this.GroupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GroupBox1.Location = new System.Drawing.Point(15, 16);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(698, 85);
            this.GroupBox1.TabIndex = 30;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "COM_GENERACION_SEO_CATEGORIA";
            // 
            // ListBox1
            // 
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.ItemHeight = 15;
            this.ListBox1.Location = new System.Drawing.Point(530, 60);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(30, 19);
            this.ListBox1.TabIndex = 2;
            this.ListBox1.Visible = false;
            // 
            // cat1
            // 
            this.cat1.DisplayMember = "Text";
            this.cat1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cat1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cat1.FormattingEnabled = true;
            this.cat1.ItemHeight = 15;
            this.cat1.Location = new System.Drawing.Point(88, 36);
            this.cat1.Name = "cat1";
            this.cat1.Size = new System.Drawing.Size(597, 21);
            this.cat1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cat1.TabIndex = 1;
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.LabelX1.Location = new System.Drawing.Point(13, 35);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(72, 21);
            this.LabelX1.TabIndex = 0;
            this.LabelX1.Text = "ALM_SELECCIONAR";
            // 
            // ButtonX3
            // 
            this.ButtonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonX3.Location = new System.Drawing.Point(596, 512);
            this.ButtonX3.Name = "ButtonX3";
            this.ButtonX3.Size = new System.Drawing.Size(118, 44);
            this.ButtonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonX3.TabIndex = 28;
            this.ButtonX3.Text = "ALM_CANCELAR";
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(724, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalGeneradorSEO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(734, 600);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalGeneradorSEO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_GENERACION_SEO";
            this.Load += new System.EventHandler(this.frmModalGeneradorSEO_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.PanelEx1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Controles

        /// <summary>
        /// Container for designer components, released by Dispose when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region mysql_prefix
        // VARIABLE PREFIJO DE LA BASE DE DATOS
        private string mysql_prefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
        #endregion

        #region default_language_id
        // VARIABLE IDIOMA
        private string default_language_id = ValvaVan.Properties.Settings.Default.strIdLang;
        #endregion

        #region id_shop
        // VARIABLE ID_SHOP
        private string id_shop = ValvaVan.Properties.Settings.Default.intIdShop.ToString();
        #endregion

        #region DataTable
        // DATATABLE 
        private DataTable tb1 = new DataTable();
        #endregion

        /// <summary>
        /// Every query in this form goes through this instance's ejecutarMainSQL, and its result is
        /// read as a DataTable.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();
        
        #region obXml
        // OBJETO XML
        private CXml obXml = new CXml();
        #endregion

        /// <summary>
        /// pnlPrincipal sits 5 pixels inside the borderless form: 734 by 600 around 724 by 590. The
        /// form's own back color therefore shows as a frame.
        /// </summary>
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Title bar control. Draggable is set in the designer, and maximize and minimize are
        /// hidden there.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;




        #region Field

        internal DevComponents.DotNetBar.PanelEx PanelEx1;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        /// <summary>
        /// Starts product generation over the products selected through cat1.
        /// </summary>
        internal DevComponents.DotNetBar.ButtonX ButtonX1;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal DevComponents.DotNetBar.ButtonX ButtonX9;
        /// <summary>
        /// Chooses the category for the product reset in ButtonX9.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat2;
        internal DevComponents.DotNetBar.LabelX LabelX8;
        /// <summary>
        /// In ButtonX9 these four boxes map to product_lang columns: CheckBoxX1 meta_title,
        /// CheckBoxX2 meta_description, CheckBoxX3 meta_keywords and CheckBoxX4 short_description.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX4;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX3;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX2;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal DevComponents.DotNetBar.ButtonX ButtonX8;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx imagelegend_combo;
        internal DevComponents.Editors.ComboItem ComboItem34;
        internal DevComponents.Editors.ComboItem ComboItem35;
        internal DevComponents.Editors.ComboItem ComboItem36;
        internal DevComponents.Editors.ComboItem ComboItem37;
        internal DevComponents.Editors.ComboItem ComboItem38;
        /// <summary>
        /// Image caption template, cut to 128 characters and written to every image of the product.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX imagelegend;
        internal DevComponents.DotNetBar.LabelX LabelX7;
        internal DevComponents.DotNetBar.ButtonX ButtonX7;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx shortdesc_combo;
        internal DevComponents.Editors.ComboItem ComboItem26;
        internal DevComponents.Editors.ComboItem ComboItem27;
        internal DevComponents.Editors.ComboItem ComboItem28;
        internal DevComponents.Editors.ComboItem ComboItem29;
        internal DevComponents.Editors.ComboItem ComboItem30;
        internal DevComponents.Editors.ComboItem ComboItem31;
        internal DevComponents.Editors.ComboItem ComboItem32;
        internal DevComponents.Editors.ComboItem ComboItem33;
        /// <summary>
        /// Short description template, cut to 400 characters after expansion.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX shortdesc;
        internal DevComponents.DotNetBar.LabelX LabelX6;
        internal DevComponents.DotNetBar.ButtonX ButtonX6;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx linkrewrite_combo;
        internal DevComponents.Editors.ComboItem ComboItem23;
        internal DevComponents.Editors.ComboItem ComboItem24;
        internal DevComponents.Editors.ComboItem ComboItem25;
        /// <summary>
        /// Link rewrite template, cut to 128 characters before CParser.ToUrlAmigable runs.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX linkrewrite;
        internal DevComponents.DotNetBar.LabelX LabelX5;
        internal DevComponents.DotNetBar.ButtonX ButtonX5;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx keyword_combo;
        internal DevComponents.Editors.ComboItem ComboItem18;
        internal DevComponents.Editors.ComboItem ComboItem19;
        internal DevComponents.Editors.ComboItem ComboItem20;
        internal DevComponents.Editors.ComboItem ComboItem21;
        internal DevComponents.Editors.ComboItem ComboItem22;
        /// <summary>
        /// Keyword template, cut to 255 characters after expansion.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX KeyWords;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.ButtonX ButtonX4;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx meta_combo;
        internal DevComponents.Editors.ComboItem ComboItem11;
        internal DevComponents.Editors.ComboItem ComboItem12;
        internal DevComponents.Editors.ComboItem ComboItem13;
        internal DevComponents.Editors.ComboItem ComboItem14;
        internal DevComponents.Editors.ComboItem ComboItem15;
        internal DevComponents.Editors.ComboItem ComboItem16;
        internal DevComponents.Editors.ComboItem ComboItem17;
        /// <summary>
        /// Meta description template, cut to 255 characters after expansion.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX MetaDesc;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.ButtonX ButtonX2;
        /// <summary>
        /// Its item order must match the switch in ButtonX2_Click.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ComboBoxEx title_combo;
        internal DevComponents.Editors.ComboItem ComboItem1;
        internal DevComponents.Editors.ComboItem ComboItem2;
        internal DevComponents.Editors.ComboItem ComboItem3;
        internal DevComponents.Editors.ComboItem ComboItem4;
        internal DevComponents.Editors.ComboItem ComboItem5;
        /// <summary>
        /// Product meta title template, expanded per category_product row by ButtonX1 and cut to
        /// 128 characters.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX title;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal DevComponents.DotNetBar.ButtonX ButtonX10;
        /// <summary>
        /// Chooses the category for the category reset in ButtonX10.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat3;
        internal DevComponents.DotNetBar.LabelX LabelX10;
        /// <summary>
        /// In ButtonX10, CheckBoxX8 clears meta_title, CheckBoxX7 meta_description and CheckBoxX6
        /// meta_keywords in category_lang.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX6;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX7;
        internal DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX8;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat_linkrewrite_combo;
        internal DevComponents.Editors.ComboItem ComboItem6;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat_keywords_combo;
        internal DevComponents.Editors.ComboItem ComboItem9;
        internal DevComponents.Editors.ComboItem ComboItem10;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat_meta_combo;
        internal DevComponents.Editors.ComboItem ComboItem42;
        internal DevComponents.Editors.ComboItem ComboItem43;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat_title_combo;
        internal DevComponents.Editors.ComboItem ComboItem49;
        internal DevComponents.Editors.ComboItem ComboItem50;
        internal DevComponents.DotNetBar.ButtonX ButtonX13;
        internal DevComponents.DotNetBar.Controls.TextBoxX cat_linkrewrite;
        internal DevComponents.DotNetBar.LabelX LabelX13;
        internal DevComponents.DotNetBar.ButtonX ButtonX14;
        internal DevComponents.DotNetBar.Controls.TextBoxX cat_keywords;
        internal DevComponents.DotNetBar.LabelX LabelX14;
        internal DevComponents.DotNetBar.ButtonX ButtonX15;
        internal DevComponents.DotNetBar.Controls.TextBoxX cat_metadesc;
        internal DevComponents.DotNetBar.LabelX LabelX15;
        internal DevComponents.DotNetBar.ButtonX ButtonX16;
        /// <summary>
        /// Category meta title template, expanded by ButtonX11 through getTags with no length cut.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX cat_title;
        internal DevComponents.DotNetBar.LabelX LabelX16;
        internal DevComponents.DotNetBar.LabelX LabelX9;
        /// <summary>
        /// Updated from the click handlers, which run on the UI thread during their loops.
        /// </summary>
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        /// <summary>
        /// Hidden list of category ids kept at the same indexes as cat1, cat2 and cat3. Index 0
        /// holds "0" for Todas.
        /// </summary>
        internal System.Windows.Forms.ListBox ListBox1;
        /// <summary>
        /// Category choice for both generate buttons: ButtonX1 on products and ButtonX11 on
        /// categories.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cat1;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.ButtonX ButtonX3;
        /// <summary>
        /// Starts category generation for the categories selected through cat1.
        /// </summary>
        internal DevComponents.DotNetBar.ButtonX ButtonX11;



        #endregion


        #endregion
    }
}
