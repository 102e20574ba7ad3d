using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;


namespace ValvaVan.Model.DAO{
	/// <summary>
	///  Clase que realiza las operaciones en la base de datos de las tablas ps_recargo_eq
	/// </summary>
	internal class ps_recargo_eqDAO: Accesobd{
		/// <summary>
		/// Escapa un valor para incluirlo en una consulta
		/// </summary>
		private static string escapar(object valor){
			return(valor==null?"":global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString()));
		}

		/// <summary>
		/// devuelve true si existe la tabla ps_recargo_eq
		/// </summary>
		public bool exist(){
			bool resultado=false;
			try{
				this.abrirConexion();
				// Scoped by both table name and schema, so a recargo_eq table with the same prefix
				// in another database on the server is not counted.
				if(this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='"+Settings.Default.strBDPrefix+"recargo_eq' and TABLE_SCHEMA='"+Settings.Default.strBD+"'",true).Rows.Count>0){
					resultado=true;
				}
				return(resultado);
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				// On error the method reports false, so a failed check reads the same as a missing
				// table.
				return(resultado);
			}finally{
				this.cerrarConexion();
			}
		}// Fin exist

		/// <summary>
		/// Creamos la tabla ps_recargo_eq
		/// </summary>
		public bool create(){
			try{
				this.abrirConexion();
				this.iniciarTransaccion();
				this.ejecutarComando(this.strCrearTabla,true);
				this.aceptarTransaccion();
				return(true);
			}catch(Exception ex){
				this.rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return(false);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Seleccionamos todos los registros de la tabla ps_recargo_eq
		/// </summary>
		public DataTable select(){
			try{
				this.abrirConexion();
				return(this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"recargo_eq;",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Buscamos un registro de la tabla ps_recargo_eq
		/// </summary>
		public DataTable select(string strId){
			try{
				this.abrirConexion();
				return(this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"recargo_eq WHERE id_recargo_eq = '"+escapar(strId)+"' ;",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Creamos un registro de la tabla ps_recargo_eq
		/// </summary>
		public string insert(ps_recargo_eqDTO obNuevo){
			string consulta="INSERT INTO `"+Settings.Default.strBDPrefix+"recargo_eq` (`id_tax_rule`,`id_tax`,`name`,`deleted`) VALUES('"+escapar(obNuevo.Id_tax_rule)+"','"+escapar(obNuevo.Id_tax)+"','"+escapar(obNuevo.Name)+"','"+escapar(obNuevo.Deleted)+"');";
			return(consulta);
		}

		/// <summary>
		/// Actualizamos un registro de la tabla ps_recargo_eq
		/// </summary>
		public string update(ps_recargo_eqDTO obActualizar){
			string consulta="Update `"+Settings.Default.strBDPrefix+"recargo_eq` set `id_tax_rule`='"+escapar(obActualizar.Id_tax_rule)+"', `id_tax`='"+escapar(obActualizar.Id_tax)+"', `name`='"+escapar(obActualizar.Name)+"', `deleted`='"+escapar(obActualizar.Deleted)+"'  where `id_recargo_eq`= '"+escapar(obActualizar.Id_recargo_eq)+"';";
			return(consulta);
		}

		private string strCrearTabla="CREATE TABLE `"+Settings.Default.strBDPrefix+"recargo_eq` ("+
	"`id_recargo_eq` INT(11) NOT NULL AUTO_INCREMENT,"+
	"`id_tax_rule` INT(11) NULL DEFAULT NULL,"+
	"`id_tax` INT(11) NULL DEFAULT NULL,"+
	"`name` VARCHAR(128) NULL DEFAULT NULL,"+
	"`deleted` INT(11) NULL DEFAULT NULL,"+
	"PRIMARY KEY (`id_recargo_eq`)"+
")"+
"COLLATE='utf8_general_ci';";


		/// <summary>
		/// Returns the query text, not the id_tipo value; the caller must run it.
		/// </summary>
		public string getRecargoTipoByOrderDetail(string id_order_detail)
		{
			var consulta = "select id_tipo from " + Settings.Default.strBDPrefix + "idxrrecargoe_order_detail where id_order_detail = '" + escapar(id_order_detail) + "'";
			return consulta;
		}
	}
}
