/*
 * Serves shop data from the prefixed shop table, joined with shop_url or shop_group where needed.
 * It returns that data as DataTables from the try/catch query methods, as ps_shopDTO objects and
 * lists through Tools, and as raw SQL strings from insert and update for the caller to execute. It
 * also builds a JOIN clause limiting a table's _shop rows to the shops in
 * Settings.Default.strTiendasSeleccionadas. The Tools-based methods have no catch of their own.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ValvaVan.Model.DAO
{

	class ps_shopDAO: Accesobd
	{
        #region metodos
        //Properties default
        string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// ps_ is read once when the DAO is built and, with tableName, forms the table name in
        /// getbyidShop; a prefix of ps_ gives ps_shop.
        /// </summary>
        const string tableName = "shop";
        public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop;",true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}
		public DataTable selectNombreId()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT id_shop,name from "+Settings.Default.strBDPrefix+"shop;",true);
			}
			catch (System.Exception ex)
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
        /// Projects each row of selectNombreId into (id_shop, name) using Convert.ToInt32; a null
        /// table from a failed query makes AsEnumerable throw here.
        /// </summary>
        public List <Tuple<int,string>> get_tuples_id_name()
        {
            
            var shops_with_ids = from shop_item in selectNombreId().AsEnumerable()
                                 select new Tuple<int, string>(Convert.ToInt32(shop_item["id_shop"]),
                                 Convert.ToString(shop_item["name"]));
            return shops_with_ids.ToList();

        }

		public DataTable selectNombreTienda()
		{
			try
			{	
				abrirConexion(false, false);
				// The two tables are listed without a join condition and LIMIT 1 keeps a single
				// row, pairing one shop name with one URL's domain and physical_uri.
				return ejecutarConsulta("SELECT A.`name`, B.`domain`,B.`physical_uri` FROM `"+Settings.Default.strBDPrefix+"shop` as A, `"+Settings.Default.strBDPrefix+"shop_url` as B Limit 1 ;",true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}
		
		public DataTable select(string strId)
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop WHERE id_shop = '"+ SqlTexto.escapar(strId) +"' ;",true);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}
		
		public DataTable selectResume()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT `id_shop`,`id_shop_group`,`name` from "+Settings.Default.strBDPrefix+"shop where `active`= 1;",true);
            }
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}
		
		public DataTable selectResumeWithGroups()
		{
			try
			{	
				abrirConexion(false, false);
				// The WHERE join drops shops whose id_shop_group has no row in shop_group; the
				// group's name is aliased as 'group name', with a space.
				return ejecutarConsulta("SELECT A.`id_shop`,A.`id_shop_group`,A.`name`,B.`name` as 'group name' from "+Settings.Default.strBDPrefix+"shop as A,"+Settings.Default.strBDPrefix+"shop_group as B where A.`active`= 1 and B.`id_shop_group` = A.`id_shop_group`;",true);
			}
			catch (System.Exception ex)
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
        /// Only builds the INSERT text; nothing runs until the caller executes the returned string.
        /// </summary>
        public String insert(ps_shopDTO obNuevo)
		{
			return "INSERT INTO `"+Settings.Default.strBDPrefix+"shop` (`id_shop_group`,`name`,`id_category`,`id_theme`,`active`,`deleted`) VALUES('"+SqlTexto.escapar(obNuevo.Id_shop_group)+"','"+SqlTexto.escapar(obNuevo.Name)+"','"+SqlTexto.escapar(obNuevo.Id_category)+"','"+SqlTexto.escapar(obNuevo.Id_theme)+"','"+SqlTexto.escapar(obNuevo.Active)+"','"+SqlTexto.escapar(obNuevo.Deleted)+"');";            
		}

		/// <summary>
		/// Like insert, returns the UPDATE text keyed on id_shop without executing it.
		/// </summary>
		public String update(ps_shopDTO obActualizar)
		{
			return "Update `"+Settings.Default.strBDPrefix+"shop` set `id_shop_group`='"+SqlTexto.escapar(obActualizar.Id_shop_group)+"', `name`='"+SqlTexto.escapar(obActualizar.Name)+"', `id_category`='"+SqlTexto.escapar(obActualizar.Id_category)+"', `id_theme`='"+SqlTexto.escapar(obActualizar.Id_theme)+"', `active`='"+SqlTexto.escapar(obActualizar.Active)+"', `deleted`='"+SqlTexto.escapar(obActualizar.Deleted)+"'  where `id_shop`= '"+SqlTexto.escapar(obActualizar.Id_shop)+"';";           
		}

        /// <summary>
        /// Example: table product, alias p and prefix ps_ give INNER JOIN `ps_product_shop`
        /// product_shop ON(product_shop.id_product = p.id_product AND product_shop.id_shop IN
        /// (...)); inner_join false gives LEFT JOIN.
        /// </summary>
        public String addSqlAssociation(string table, string alias, bool inner_join = true, string on = null, bool force_not_default = false)
        {
            string association = "";
            string table_alias = table + "_shop";

            association = (inner_join ? " INNER" : " LEFT") + " JOIN `" + Settings.Default.strBDPrefix + table + "_shop` " + table_alias;
            association += " ON(" + table_alias + ".id_" + table + " = " + alias + ".id_" + table;
            // The setting is inserted as-is and must be a list valid inside IN (), such as 1,2; an
            // empty setting yields IN () and a SQL error.
            association += " AND " + table_alias + ".id_shop IN (" + Settings.Default.strTiendasSeleccionadas + "))";
            return association;
        }

        /// <summary>
        /// With a null or empty id_shop_group the list stays empty; otherwise it holds the Id_shop
        /// of every shop row in that group.
        /// </summary>
        public List<String> getShopsID(bool active = true, string id_shop_group = null)
        {
            List<String> List_shops = new List<String>();
            if (!string.IsNullOrEmpty(id_shop_group))
            {
                foreach (ps_shopDTO tienda in Tools.ejecutaConsultaGenericoTabla<ps_shopDTO>("SELECT * FROM `" + Settings.Default.strBDPrefix + "shop` WHERE id_shop_group = '" + SqlTexto.escapar(id_shop_group) + "'"))
                {
                    List_shops.Add(tienda.Id_shop);
                }
            }

            return List_shops;
        }

        internal List<String> get_shop_names()
        {
            DataTable tabla =  selectResume();
            List<String> result = new List<string>();
            // Relies on selectResume succeeding; if it returned null after an error, reading Rows
            // throws.
            foreach (DataRow fila in tabla.Rows)
            {
                result.Add(fila["name"].ToString());
            }
            return result;
        }

        public ps_shopDTO getbyidShop(int id_shop)
        {
            // id_shop is an int, so it is interpolated without quotes or escaping.
            return Tools.ejecutaConsultaGenericoObjeto<ps_shopDTO>($"SELECT * FROM {ps_}{tableName} where id_shop={id_shop}");
        }
        public List<ps_shopDTO> getAllShops()
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_shopDTO>("SELECT * FROM `" + Settings.Default.strBDPrefix + "shop` where active=1 and deleted=0");
        }
        #endregion
    }
}
