/*
 * Reads shop groups from the prefixed shop_group table as DataTables or ps_shop_groupDTO objects,
 * and builds INSERT and UPDATE text for the caller to execute. The DataTable queries follow the
 * open, query, close pattern, with errors shown and returned as null. The DTO lookups go through
 * Tools and have no catch of their own.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
namespace ValvaVan.Model.DAO
{
	class ps_shop_groupDAO: Accesobd
	{
		#region metodos
		/// <summary>
		/// Captured once per instance; getbyidShopGroup and getbyidShop combine it with tableName,
		/// so a prefix of ps_ gives ps_shop_group.
		/// </summary>
		string ps_ = Settings.Default.strBDPrefix;
		const string tableName = "shop_group";
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop_group;",true);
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"shop_group WHERE id_shop_group = '"+ SqlTexto.escapar(strId) +"' ;",true);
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
				// Filters on deleted = 0 only, so inactive groups still appear.
				return ejecutarConsulta("SELECT `id_shop_group`,`name` from "+Settings.Default.strBDPrefix+"shop_group WHERE deleted = 0;",true);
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
		/// Returns the statement text only; the group's id is not in the column list, so the table
		/// supplies it.
		/// </summary>
		public string insert(ps_shop_groupDTO obNuevo)
		{
			return "INSERT INTO `"+Settings.Default.strBDPrefix+"shop_group` (`name`,`share_customer`,`share_order`,`share_stock`,`active`,`deleted`) VALUES('"+SqlTexto.escapar(obNuevo.Name)+"','"+SqlTexto.escapar(obNuevo.Share_customer)+"','"+SqlTexto.escapar(obNuevo.Share_order)+"','"+SqlTexto.escapar(obNuevo.Share_stock)+"','"+SqlTexto.escapar(obNuevo.Active)+"','"+SqlTexto.escapar(obNuevo.Deleted)+"');";            
		}

		public string update(ps_shop_groupDTO obActualizar)
		{
			return "Update `"+Settings.Default.strBDPrefix+"shop_group` set `name`='"+SqlTexto.escapar(obActualizar.Name)+"', `share_customer`='"+SqlTexto.escapar(obActualizar.Share_customer)+"', `share_order`='"+SqlTexto.escapar(obActualizar.Share_order)+"', `share_stock`='"+SqlTexto.escapar(obActualizar.Share_stock)+"', `active`='"+SqlTexto.escapar(obActualizar.Active)+"', `deleted`='"+SqlTexto.escapar(obActualizar.Deleted)+"'  where `id_shop_group`= '"+SqlTexto.escapar(obActualizar.Id_shop_group)+"';";           
		}

		public ps_shop_groupDTO getbyidShopGroup(int id_shop_group)
		{
			// id_shop_group is an int, so it goes into the query unquoted.
			return Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>($"SELECT * FROM {ps_}{tableName} where id_shop_group={id_shop_group}");
		}

		/// <summary>
		/// Runs two lookups: the shop by id, then its group by the shop's Id_shop_group. That value
		/// is text, and it must be a whole number or int.Parse throws FormatException.
		/// </summary>
		public ps_shop_groupDTO getbyidShop(int id_shop)
		{
			ps_shopDAO t = new ps_shopDAO();
			return Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>($"SELECT * FROM {ps_}{tableName} where id_shop_group={int.Parse(t.getbyidShop(id_shop).Id_shop_group)}");
		}

		#endregion
	}
}
