/*
 * Reads and rewrites the product features of a shop database whose table names all start with the
 * configured prefix, with texts in the configured language. The select methods fill the feature
 * grid and its dropdowns. updateFeatureProduct is the write entry point: it chooses between
 * clearing a product's feature, linking a preset value or creating a custom value, and calls
 * deleteAll, deleteInsertIdFeatureValue and deleteInsertIdFeatureValueLang for the last two. Each
 * method opens and closes the connection through the inherited helpers. On error it shows the
 * message in a box and returns null or 0 rather than throwing.
 */
namespace ValvaVan.Model.DAO
{
 using System;
 using System.Data;
 using System.Windows.Forms;
 using System.Collections.Generic;
 using System.Linq;
 using MySql.Data.MySqlClient;
 using ValvaVan.Model.BD;
 using ValvaVan.Model.Object;
 internal class ps_feature_product_auxDAO : Accesobd
 {
  /// <summary>
  /// Starts from every feature name and left-joins the product's links, so features the product
  /// lacks still appear with empty product, value id and text columns. Rows are ordered by feature
  /// id.
  /// </summary>
  public DataTable selectCaracteristicas(string strId)
  {
   try
   { 
    abrirConexion(false,false);
    return this.ejecutarConsulta("select D.id_feature, D.name, C.id_product, C.id_feature_value, C.value from "+Properties.Settings.Default.strBDPrefix+"feature_lang as D left join ( select id_feature, id_product, A.id_feature_value, value from "+Properties.Settings.Default.strBDPrefix+"feature_product as A left join "+Properties.Settings.Default.strBDPrefix+"feature_value_lang as B on A.id_feature_value = B.id_feature_value where id_product = '"+escaparTexto(strId)+"' and id_lang = "+Properties.Settings.Default.strIdLang+" ) as C on C.id_feature = D.id_feature where id_lang = "+Properties.Settings.Default.strIdLang+" order by D.id_feature",true);
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message); 
    return null; 
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Returns only preset values (custom = 0) of one feature, with their text in the configured
  /// language, for a dropdown.
  /// </summary>
  public DataTable selectCaracteristicasDropdowns(string strId)
  {
   try
   { 
    abrirConexion(false,false);
    return this.ejecutarConsulta("select A.id_feature_value, value from "+Properties.Settings.Default.strBDPrefix+"feature_value as A left join "+Properties.Settings.Default.strBDPrefix+"feature_value_lang as B on A.id_feature_value = B.id_feature_value where id_lang = "+Properties.Settings.Default.strIdLang+" and custom = 0 and A.id_feature = '"+escaparTexto(strId)+"'",true);
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message); 
    return null; 
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Has no language filter, so a value id with texts in several languages appears once per
  /// language.
  /// </summary>
  public DataTable selectCaracteristicasValues()
  {
   try
   { 
    abrirConexion(false,false);
    return this.ejecutarConsulta("select id_feature_value,value from "+Properties.Settings.Default.strBDPrefix+"feature_value_lang",true);
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message); 
    return null; 
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Creates a bare value row for a feature. A custom row with the given id is removed first, but a
  /// preset row is not. A non-numeric feature id makes Convert.ToInt32 throw, so the message is
  /// shown and 0 is returned. updateFeatureProduct passes this result on as the new value id.
  /// </summary>
  public int deleteInsertIdFeatureValue(string id_feature, int custom, string id_feature_value)
  {
   int retorno = 0;
   try
   { 
    abrirConexion(false,false);
    if (!string.IsNullOrEmpty(id_feature_value))
    {
     ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_value where id_feature_value = '"+escaparTexto(id_feature_value)+"' and custom = '1'",true);
    }
    retorno = ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_value (id_feature,custom) values("+Convert.ToInt32(id_feature)+","+custom+")",true);
    return retorno;
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message); 
    return retorno; 
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Gives a product a custom value under the id new_id_feature_value. It clears that id's custom
  /// text and row and the product's old link, then links the product to the id, writes the value
  /// row and writes its text.
  /// </summary>
  public int deleteInsertIdFeatureValueLang(string id_feature, string id_product, int new_id_feature_value, string value)
  {
   int retorno = 0;
   try
   { 
    abrirConexion(false,false);
    ejecutarComando("delete fvl.* from "+Properties.Settings.Default.strBDPrefix+"feature_value_lang as fvl INNER JOIN "+Properties.Settings.Default.strBDPrefix+"feature_value as fv on (fvl.id_feature_value = fv.id_feature_value) where fvl.id_feature_value = '"+new_id_feature_value+"' and fvl.id_lang = '"+Properties.Settings.Default.strIdLang+"' and fv.custom = '1';",true);
    ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_value where id_feature_value = '"+new_id_feature_value+"' and custom = '1';",true);
    ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_product where id_feature = '"+escaparTexto(id_feature)+"' and id_product = '"+escaparTexto(id_product)+"';",true);
    ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_product values ('"+escaparTexto(id_feature)+"','"+escaparTexto(id_product)+"', '"+new_id_feature_value+"' );",true);
    // A failure of this insert is ignored, so the text insert below still runs.
    try
    {
     ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_value values ('"+new_id_feature_value+"','"+escaparTexto(id_feature)+"', '1' );",true);
    }
    catch (Exception) 
    {
    }
    ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_value_lang values ('"+new_id_feature_value+"','"+Properties.Settings.Default.strIdLang+"', '"+escaparTexto(value)+"' );",true);
    return retorno;
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message); 
    return retorno; 
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Returns 0 in every path.
  /// </summary>
  public int updateFeatureProduct(string id_feature, string id_product, string combo_value, string id_feature_value, string value)
  { 
   int retorno = 0;
   try
   { 
    abrirConexion(false,false); 
    // With no dropdown choice and no current value id, the feature is cleared for the product.
    if (string.IsNullOrEmpty(combo_value) && string.IsNullOrEmpty(id_feature_value))
    {
     ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_product where id_feature = '"+escaparTexto(id_feature)+"' and id_product = '"+escaparTexto(id_product)+"';",true);
    }
    else
    {
     // A dropdown choice with no typed text switches the product to a preset value. The custom
     // value it leaves, if any, is dropped with its text before the new link is inserted.
     if (!string.IsNullOrEmpty(combo_value) && string.IsNullOrEmpty(value))
     {
      ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_product where id_feature = '"+escaparTexto(id_feature)+"' and id_product = '"+escaparTexto(id_product)+"';",true);
      // Runs deleteAll to drop the value the product leaves.
      deleteAll(id_feature, id_product, id_feature_value);
      // If the three-column insert throws, the four-column form is tried. On a duplicate key, that
      // form updates the existing link to the chosen value instead.
      try
      {
       ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_product values ('"+escaparTexto(id_feature)+"','"+escaparTexto(id_product)+"','"+escaparTexto(combo_value)+"')",true); 
      }
      catch (Exception)
      {
       ejecutarComando("insert into "+Properties.Settings.Default.strBDPrefix+"feature_product values ('"+escaparTexto(id_feature)+"','"+escaparTexto(id_product)+"','"+escaparTexto(combo_value)+"','0') on duplicate key update id_feature_value = '"+escaparTexto(combo_value)+"';",true);
      }
     }
     else if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(id_feature_value))
     {
      // Typed text together with an existing value id gives the product a new custom value; the
      // value it leaves is dropped with its text if it was custom (a preset value stays).
      deleteAll(id_feature, id_product, id_feature_value);
      // Example: with combo empty, id_feature_value "7" and value "", neither inner branch
      // matches, so nothing is written.
      deleteInsertIdFeatureValueLang(id_feature, id_product, deleteInsertIdFeatureValue(id_feature, 1, null), value);
     }
    }
    return retorno;
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message);
    return retorno;
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Does nothing unless a value id is given, yet closes the connection either way. Only a custom
  /// value's text and row are deleted. The product's link to the feature is always removed.
  /// </summary>
  public int deleteAll(string id_feature, string id_product, string id_feature_value)
  { 
   int retorno = 0;
   try
   { 
    if (!string.IsNullOrEmpty(id_feature_value))
    {
     abrirConexion(false,false);
     ejecutarComando("delete fvl.* from "+Properties.Settings.Default.strBDPrefix+"feature_value_lang as fvl INNER JOIN "+Properties.Settings.Default.strBDPrefix+"feature_value as fv on (fvl.id_feature_value = fv.id_feature_value) where fvl.id_feature_value = '"+escaparTexto(id_feature_value)+"' and fvl.id_lang = '"+Properties.Settings.Default.strIdLang+"' and fv.custom = '1';",true);
     ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_value where custom = 1 and id_feature = '"+escaparTexto(id_feature)+"' and id_feature_value = '"+escaparTexto(id_feature_value)+"';",true);
     ejecutarComando("delete from "+Properties.Settings.Default.strBDPrefix+"feature_product where id_feature = '"+escaparTexto(id_feature)+"' and id_product = '"+escaparTexto(id_product)+"';",true);
    }
    return retorno;
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message);
    return retorno;
   } 
   finally
   {
    cerrarConexion();
   } 
  }
  /// <summary>
  /// Maps an int key column to a string column. A null or non-int key makes Field throw. So do
  /// duplicate keys, such as one value id with texts in two languages. In all these cases the
  /// result is null.
  /// </summary>
  public static Dictionary<int,string> GetDict(DataTable dt, string key, string column) 
  {
   try
   {
    return dt.AsEnumerable().ToDictionary<DataRow, int, string>(row => row.Field<int>(key), row => row.Field<string>(column));
   } 
   catch (Exception)
   {
    return null;
   } 
  }
  
  /// <summary>
  /// Only builds the SQL text; the caller has to run it.
  /// </summary>
  public string insert(ps_feature_langDTO obNuevo)
  {
   return "INSERT INTO `"+Properties.Settings.Default.strBDPrefix+"feature_lang` (`id_feature`,`id_lang`,`name`) VALUES('"+escaparTexto(Convert.ToString(obNuevo.Id_feature))+"','"+escaparTexto(Convert.ToString(obNuevo.Id_lang))+"','"+escaparTexto(obNuevo.Name)+"');";
  }
   /// <summary>
   /// Matches on id_feature alone, so every language row of that feature gets the same id_lang and
   /// name.
   /// </summary>
   public string update(ps_feature_langDTO obActualizar)
  {
   return "Update `"+Properties.Settings.Default.strBDPrefix+"feature_lang` set `id_lang`='"+escaparTexto(Convert.ToString(obActualizar.Id_lang))+"', `name`='"+escaparTexto(obActualizar.Name)+"'  where `id_feature`= '"+escaparTexto(Convert.ToString(obActualizar.Id_feature))+"';";
  }
  public string delete(string strId)
  {
   return "DELETE FROM `"+Properties.Settings.Default.strBDPrefix+"feature_lang` where id_feature = '"+escaparTexto(strId)+"';";
  }
  /// <summary>
  /// Escapes quotes and backslashes for MySQL. A null input stays null, which string concatenation
  /// turns into an empty quoted value.
  /// </summary>
  private static string escaparTexto(string texto)
  {
   return texto == null ? null : MySqlHelper.EscapeString(texto);
  }
 }
}
