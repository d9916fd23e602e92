using System;
using System.Data.SQLite;
using System.Data;

namespace WindowsApplication1
{
    class SQliteClass
    {
        SQLiteConnection conn;
        private SQLiteTransaction transaccion;

        /// <summary>
        /// Needs MDIParent1.directorioDeTrabajo set first. Each call replaces conn, and the earlier
        /// connection stays open.
        /// </summary>
        public SQLiteConnection crearConexion()
        {
            String midrectorioprincipal = MDIParent1.directorioDeTrabajo;
            String strCon = "Data Source=" + midrectorioprincipal + "\\QuanotraManager2\\quanotra.s3db; Version = 3; UseUTF16Encoding = True;";
            conn = new SQLiteConnection(strCon);
            conn.Open();
            return conn;
        }

        public SQLiteConnection getConexion()
        {
            return conn;
        }

        public void cerrarConexion()
        {
            conn.Close();
        }

        /// <summary>
        /// A failed statement is rolled back and its exception goes on to the caller.
        /// </summary>
        public int ExecuteNonQuery(String sql)
        {
            int resultado;
            SQLiteCommand command = new SQLiteCommand();
            SQLiteParameter parametro = new SQLiteParameter();
            command.Connection = conn;
            command.CommandText = sql;
            command.CommandType = CommandType.Text;

            // Each call starts its own transaction, so only this statement is committed. If it
            // throws, the transaction is rolled back and the error is thrown on.
            transaccion = conn.BeginTransaction();
            try
            {
                resultado = command.ExecuteNonQuery();
                transaccion.Commit();
            }
            catch (Exception e)
            {
                transaccion.Rollback();
                throw;
            }
            return resultado;
        }
    }
}
