/*
 * Keeps the last-used machine number, serial port name and machine model, read from a SQLite
 * database, alongside four status strings stored in a tab-separated text file in the working
 * directory. The constructor opens one SQLite connection that every query method reuses, and it
 * loads the statuses from the file. Actualizar re-reads the file and then the three database
 * values. modificarEstados rewrites the file as a header row plus one data row with a single
 * column replaced, then reloads the statuses so the properties match the file.
 */
using System;
using System.IO;
using System.Data;

namespace WindowsApplication1
{
    public class claseutil
    {
        public int numeroMaquina;
        public string nombrePuerto;
        public string modeloMaquina;
        private string envioDepartamentos;
        /// <summary>
        /// Opened once in the constructor and shared by all four query methods.
        /// </summary>
        private SQliteClass conexionUtil;
        private string recepcionDepartamentos;
        private string envioPlus;
        private string recepcionPlus;

        public string EnvioDepartamentos
        {
            set { envioDepartamentos = value; }
            get { return envioDepartamentos; }
        }
        public string RecepcionDepartamentos
        {
            set { recepcionDepartamentos = value; }
            get { return recepcionDepartamentos; }
        }
        public string EnvioPlus
        {
            set { envioPlus = value; }
            get { return envioPlus; }
        }
        public string RecepcionPlus
        {
            set { recepcionPlus = value; }
            get { return recepcionPlus; }
        }

        public claseutil()
        {
            // Starts as empty rather than null. numeroMaquina stays 0 and modeloMaquina stays null
            // until Actualizar runs.
            nombrePuerto = "";
            conexionUtil = new SQliteClass();
            conexionUtil.crearConexion();
            // Only the file statuses are loaded here; the machine values keep their defaults until
            // Actualizar is called.
            ObtEstados();
        }

        /// <summary>
        /// Refreshes the statuses from the file, and the machine number, port and model from the
        /// database.
        /// </summary>
        public void Actualizar()
        {
            ObtEstados();
            numeroMaquina = ObtNumMaq_mysql();
            nombrePuerto = ObtNumPue_mysql();
            modeloMaquina = ObtModMaq_mysql();
        }

        //Function that gets the number of the last used machine from the database.
        public int ObtNumMaq_mysql()
        {
            int numMaq = 0;
            // Only the first returned row is used; if no row has ultimousado = 1, the method
            // returns 0.
            string sql = "SELECT maquina_id from maquinas where ultimousado = 1";
            System.Data.SQLite.SQLiteCommand coleccion = new System.Data.SQLite.SQLiteCommand(sql, conexionUtil.getConexion());
            System.Data.SQLite.SQLiteDataAdapter datos = new System.Data.SQLite.SQLiteDataAdapter(coleccion);
            DataSet DS = new DataSet();
            datos.Fill(DS, "NumMaq");
            
            if (DS.Tables["NumMaq"].Rows.Count != 0)
            {
                // Convert.ToInt16 throws for non-numeric text and for values outside -32768 to
                // 32767; the result is then widened to int.
                numMaq = Convert.ToInt16(DS.Tables["NumMaq"].Rows[0][0].ToString());
            }

            return numMaq;
        }
        public string ObtModMaq_mysql()
        {
            string modMaq = "";
            string sql = "SELECT modelo from maquinas where ultimousado = 1";
            System.Data.SQLite.SQLiteCommand coleccion = new System.Data.SQLite.SQLiteCommand(sql, conexionUtil.getConexion());
            System.Data.SQLite.SQLiteDataAdapter datos = new System.Data.SQLite.SQLiteDataAdapter(coleccion);
            DataSet DS = new DataSet();
            datos.Fill(DS, "ModMaq");
            
            if (DS.Tables["ModMaq"].Rows.Count != 0)
            {
                modMaq = DS.Tables["ModMaq"].Rows[0][0].ToString();
            }

            return modMaq;
        }
        public string ObtNumPue_mysql()
        {
            string numPue = "";
            // Has no filter, so the first row of the com table is used; an empty table yields "".
            string sql = "SELECT puerto_id from com";
            System.Data.SQLite.SQLiteCommand coleccion = new System.Data.SQLite.SQLiteCommand(sql,conexionUtil.getConexion());
            System.Data.SQLite.SQLiteDataAdapter datos = new System.Data.SQLite.SQLiteDataAdapter(coleccion);
            DataSet DS = new DataSet();
            datos.Fill(DS, "NumPue");
            
            if (DS.Tables["NumPue"].Rows.Count != 0)
            {
                numPue = DS.Tables["NumPue"].Rows[0][0].ToString();
            }

            return numPue;
        }

        //Function that gets the port speed from the database.
        public int ObtVelPue_mysql()
        {
            int velPort = 0;
            string sql = "SELECT velocidad_id from com";
            System.Data.SQLite.SQLiteCommand coleccion = new System.Data.SQLite.SQLiteCommand(sql, conexionUtil.getConexion());
            System.Data.SQLite.SQLiteDataAdapter datos = new System.Data.SQLite.SQLiteDataAdapter(coleccion);
            DataSet DS = new DataSet();
            datos.Fill(DS, "VelPue");
            
            if (DS.Tables["VelPue"].Rows.Count != 0)
            {
                // Parsed as Int32, so non-numeric text throws; with no rows the speed is 0.
                velPort = Convert.ToInt32(DS.Tables["VelPue"].Rows[0][0].ToString());
            }

            return velPort;
        }

        public void ObtEstados()
        {
            // If the file is missing, the four status fields keep their previous values, which are
            // null on first construction.
            if (File.Exists(MDIParent1.directorioDeTrabajo + "\\ultimos_estados.txt") == true)
            {
                char tab;
                string[] espacio;
                // Character code 9 is the tab that separates the columns.
                tab = Convert.ToChar(9);
                char[] delimiterChars = { tab };
                string text = "";
                FileStream ficheroEntrada = new FileStream(MDIParent1.directorioDeTrabajo + "\\ultimos_estados.txt", FileMode.Open, FileAccess.Read);
                StreamReader leerFichero = new StreamReader(ficheroEntrada);

                while ((text = leerFichero.ReadLine()) != null)
                {
                    espacio = text.Split(delimiterChars);

                    // The header row is recognised by its first cell and skipped. Each other line
                    // overwrites all four fields, so the last data line wins. A line with fewer
                    // than four cells throws IndexOutOfRangeException.
                    if (espacio.GetValue(0).ToString() != "DepEnvio")
                    {
                        envioDepartamentos = espacio.GetValue(0).ToString();
                        recepcionDepartamentos = espacio.GetValue(1).ToString();
                        envioPlus = espacio.GetValue(2).ToString();
                        recepcionPlus = espacio.GetValue(3).ToString();
                    }
                }
                // Closing the reader also closes the underlying FileStream.
                leerFichero.Close();
            }
            else
            {
            }
        }

        /// <summary>
        /// dato picks the column that receives valor: "eD", "rD", "eP" or "rP". With any other
        /// code, text still holds the header, so the header is written a second time in place of a
        /// data row.
        /// </summary>
        public void modificarEstados(string dato, string valor)
        {
            char tab = Convert.ToChar(9);
            char[] delimiterChars = { tab };
            string espacio = valor;
            // Reads the current values first because FileMode.Create on the next line truncates
            // the file. For example, with the row "1 0 1 0", modificarEstados("rP","1") writes the
            // header and then "1 0 1 1".
            ObtEstados();
            FileStream ficheroEntrada = new FileStream(MDIParent1.directorioDeTrabajo + "\\ultimos_estados.txt", FileMode.Create, FileAccess.Write);
            StreamWriter escribir = new StreamWriter(ficheroEntrada);

            String text = "DepEnvio" + tab + "DepRecep" + tab + "PluEnvio" + tab + "PluRecep";
            escribir.WriteLine(text);
            if (dato == "eD")
            {
                text = espacio + tab + RecepcionDepartamentos + tab + EnvioPlus + tab + RecepcionPlus;
            }

            else if (dato == "rD")
            {
                text = EnvioDepartamentos + tab + espacio + tab + EnvioPlus + tab + RecepcionPlus;
            }

            else if (dato == "eP")
            {
                text = EnvioDepartamentos + tab + RecepcionDepartamentos + tab + espacio + tab + RecepcionPlus;
            }

            else if (dato == "rP")
            {
                text = EnvioDepartamentos + tab + RecepcionDepartamentos + tab + EnvioPlus + tab + espacio;
            }

            // Uses Write, so the data row has no trailing line break; ReadLine still returns it as
            // the last line.
            escribir.Write(text);
            escribir.Close();
            // Reloads from the file so the fields and properties match what was just written.
            ObtEstados();

        }
    }
}
