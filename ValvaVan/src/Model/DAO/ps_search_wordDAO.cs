/*
 * Reads and writes the prefixed search_word table, where each id_word carries a word with its
 * id_shop and id_lang. Lookups and updates key on id_word alone, and inserts supply id_word
 * explicitly instead of leaving it to the database. Each method manages its own connection and,
 * for writes, its own transaction.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
	class ps_search_wordDAO: Accesobd
	{
		#region metodos
		public DataTable select()
		{
			try
			{	
				abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_word;",true);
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
				// Returns null, not an empty table, when the query throws, so callers must check
				// for null before reading Rows.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"search_word WHERE id_word = '"+ SqlTexto.escapar(strId) +"' ;",true);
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

		public bool insert(ps_search_wordDTO obNuevo)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();
				// Word is escaped like the ids, so text containing a quote, such as it's, stays
				// inside its literal.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"search_word` (`id_word`,`id_shop`,`id_lang`,`word`) VALUES('"+SqlTexto.escapar(obNuevo.Id_word)+"','"+SqlTexto.escapar(obNuevo.Id_shop)+"','"+SqlTexto.escapar(obNuevo.Id_lang)+"','"+SqlTexto.escapar(obNuevo.Word)+"');",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return false;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		public bool update(ps_search_wordDTO obActualizar)
		{
			try
			{	
				abrirConexion(false, false);
				iniciarTransaccion();		
				// The result is true whenever ejecutarComando returns without throwing; the code
				// does not check how many rows were affected.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"search_word` set `id_shop`='"+SqlTexto.escapar(obActualizar.Id_shop)+"', `id_lang`='"+SqlTexto.escapar(obActualizar.Id_lang)+"', `word`='"+SqlTexto.escapar(obActualizar.Word)+"'  where `id_word`= '"+SqlTexto.escapar(obActualizar.Id_word)+"';",true);
				aceptarTransaccion();
				return true;
			}
			catch (System.Exception ex)
			{
				rechazarTransaccion();
				MessageBox.Show(ex.Message);
				return false;			
			}
			finally
			{
				cerrarConexion(); 
			}
		}

		#endregion

		public ps_search_wordDAO()
		{
		}
	}
}
