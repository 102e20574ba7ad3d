/*
 * Converts data into tables in two ways. XElementToDataSet flattens repeated XML record elements
 * into a table of string columns wrapped in a DataSet. ToDataTable turns a sequence of objects
 * into a table with one column per public property.
 */
using ValvaVan.SharedServices.Core;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Policy;
using ValvaVan.View;
using ValvaVan.SharedServices.Core.Classes;
using System.Linq;
using System.Xml.Linq;

namespace ValvaVan.AppResources.Operations
{
    public static class CXmlToDataTable
    {
        public static DataSet XElementToDataSet(XElement xeRecordsList)
        {
            //Create a new data table
            DataTable objDataTable = new DataTable();

            // The first descendant of the root, in document order, is taken as the record
            // template, and its descendants at any depth become the columns.
            var objRecords = from objRecord in xeRecordsList.Descendants() select objRecord;

            XElement objFirstRecord = objRecords.FirstOrDefault();
            // With no descendants at all, an empty RECORD table inside a RECORDLIST set is
            // returned, so Tables[0] always exists.
            if (objFirstRecord == null)
                return new DataSet("RECORDLIST") { Tables = { new DataTable("RECORD") } };

            //Add data table columns based on the name of record elements inside a <record>
            foreach (XElement xeColumn in objFirstRecord.Descendants())
            {
                // Every column is typed string. Two descendants with the same name in the template
                // make Columns.Add throw DuplicateNameException.
                objDataTable.Columns.Add(new DataColumn(xeColumn.Name.ToString(), typeof(string)));
            }

            //Add Rows to the data table
            //loop to add each <records> </records> elements to newly added rows
            var objRecordList = from objRecordL in xeRecordsList.Descendants(objFirstRecord.Name.ToString())
                                select objRecordL;


            // Every element named like the template becomes a row, and each of its descendants
            // fills the column of the same name. Names absent from the template are skipped, and
            // missing ones stay DBNull. Take two records where the first has id 1 and name A and
            // the second has only id 2: they give the rows (1, A) and (2, DBNull).
            foreach (XElement xeRecord in objRecordList)
            {
                // Create a new row and set the columns values
                DataRow rowToAdd = objDataTable.NewRow();
                foreach (XElement xeColumn in xeRecord.Descendants())
                {
                    Boolean blHasColumn = false;
                    foreach (DataColumn objColumn in objDataTable.Columns)
                    {
                        if (objColumn.ColumnName == xeColumn.Name.ToString())
                        {
                            blHasColumn = true;
                            break;
                        }
                    }
                    if (blHasColumn)
                        rowToAdd[xeColumn.Name.ToString()] = (xeColumn.Value);
                }
                // Finally add the new row to the data table
                objDataTable.Rows.Add(rowToAdd);
            }
            DataSet objDataSet = new DataSet("RECORDLIST") { Tables = { objDataTable } };
            objDataSet.Tables[0].TableName = "RECORD";
            return objDataSet;
        }

        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            DataTable dtReturn = new DataTable(typeof(T).Name);

            // column names 
            System.Reflection.PropertyInfo[] oProps = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            foreach (System.Reflection.PropertyInfo pi in oProps)
            {
                Type colType = pi.PropertyType;

                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                == typeof(Nullable<>)))
                {
                    // A Nullable<T> property gets a column of T, because DataColumn does not
                    // accept Nullable types.
                    colType = colType.GetGenericArguments()[0];
                }

                dtReturn.Columns.Add(pi.Name, colType);
            }

            // DataRow values 
            foreach (T item in items)
            {
                object[] values = new object[oProps.Length];
                // Values are read in the same property order used to build the columns, so each
                // value lands in its matching column.
                for (int i = 0; i < oProps.Length; i++)
                {
                    // inspect the properties and creat the row values                    
                    values[i] = oProps[i].GetValue(item, null);
                }

                dtReturn.Rows.Add(values);
            }
            return dtReturn;
        }
    }
}
