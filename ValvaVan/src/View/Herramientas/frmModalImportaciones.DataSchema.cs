/*
 * Builds a new grid of imported records by mapping the columns of a grid read from CSV onto target
 * fields described by a field-assignment grid. It also holds a text-translation helper and the
 * form's disposal. dataSchema first turns each mapped assignment row into an output column, then
 * fills one output row per CSV row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Desktop.Services;
using ValvaVan.Model;
using ValvaVan.ViewModel;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Stimulsoft.Report;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalImportaciones : FormBase
    {
        #region |  Metodos / Funciones  |
        private SuperGridControl dataSchema(SuperGridControl asignacionCampos, SuperGridControl lecturaCSV)
        {
            SuperGridControl nuevaAsignacionCampos = new SuperGridControl();

            foreach (GridRow headerRow in asignacionCampos.PrimaryGrid.Rows)
            {
                // Only assignment rows with a source in cell 1 become columns. Cell 1 holds either
                // one CSV column index or a comma list of indexes. Cell 0 gives the header and
                // cell 4 the column name.
                if (!string.IsNullOrEmpty(headerRow.GetCell(1).Value.ToString()))
                {
                    string label = headerRow.GetCell(0).Value.ToString();
                    GridColumn column = new GridColumn();
                    column.HeaderText = label;
                    column.Name = headerRow.GetCell(4).Value.ToString();
                    column.Tag = headerRow.GetCell(1).Value.ToString();

                    nuevaAsignacionCampos.PrimaryGrid.Columns.Add(column);
                }
            }

            foreach (GridRow nuevoDato in lecturaCSV.PrimaryGrid.Rows)
            {
                GridRow row = new GridRow();

                // Every cell starts as an empty string, so target columns that match no CSV column
                // stay blank instead of null.
                for (int i = 0; i < nuevaAsignacionCampos.PrimaryGrid.Columns.Count; i++)
                {
                    GridCell cell = new GridCell();
                    cell.Value = "";
                    row.Cells.Add(cell);
                }

                for (int dato = 0; dato < lecturaCSV.PrimaryGrid.Columns.Count; dato++)
                {
                    for (int columna = 0; columna < nuevaAsignacionCampos.PrimaryGrid.Columns.Count; columna++)
                    {
                        string camposTag = nuevaAsignacionCampos.PrimaryGrid.Columns[columna].Tag.ToString();
                        string[] splitCamposTag = camposTag.Split(',');

                        if (splitCamposTag.Length < 2)
                        {
                            // A single-index tag copies the CSV cell whose index equals the tag.
                            // For example, tag "2" takes CSV column 2.
                            if (camposTag == dato.ToString()) row[columna].Value = nuevoDato.GetCell(dato).Value.ToString();
                        }
                        else
                        {
                            // A multi-index tag such as "0,3" joins those CSV cells with commas,
                            // giving "Ana,Lima". This repeats for every CSV column but yields the
                            // same value each time.
                            string tmpTag = "";
                            for (int i = 0; i < splitCamposTag.Length; i++)
                            {
                                tmpTag += nuevoDato.GetCell(Convert.ToInt32(splitCamposTag[i])).Value.ToString() + ",";
                            }
                            // Drops the trailing comma left by the loop.
                            tmpTag = tmpTag.Substring(0, tmpTag.Length - 1);

                            row[columna].Value = tmpTag;
                        }
                    }
                }

                nuevaAsignacionCampos.PrimaryGrid.Rows.Add(row);
            }

            return nuevaAsignacionCampos;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            
        }
        public string traduce(string cadena)
        {
            // Delegates to PerformTranslate as grid-row field content, with 0 as the last
            // argument.
            return this.PerformTranslate(cadena, TranslationType.GridRowFieldContent, 0);
        }
        #endregion
        #region | managed  |
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
