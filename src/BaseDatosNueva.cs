/*
 * Shows a small dialog that asks for a name, then exports seven SQLite tables into a new Excel
 * workbook through Office COM interop and saves it under that name. The constructor creates a
 * shared SQliteClass, the Load handler calls crearConexion on it, and the Guardar button runs
 * exportarBDExcel. That method reads each table into a DataSet through getConexion and writes it
 * to its own named sheet below a fixed header row. After saving, Excel is quit, and the workbook,
 * the application and the seven sheets fetched by index are passed to releaseObject. Errors are
 * shown in message boxes and not thrown, so the dialog closes after any attempt.
 */
namespace WindowsApplication1
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class BaseDatosNueva : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Static, so every instance of the form shares it, and each new instance replaces it in
        /// its constructor.
        /// </summary>
        private static SQliteClass conexionBD_MDI;
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        public BaseDatosNueva()
        {
            this.InitializeComponent();
            BaseDatosNueva.conexionBD_MDI = new SQliteClass();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty name does nothing and leaves the dialog open. Any other text, even only
            // spaces, starts the export. The dialog then closes whether the export succeeded or
            // reported an error, because exportarBDExcel catches its own exceptions.
            if (this.textBox1.Text != "")
            {
                this.exportarBDExcel();
                base.Close();
            }
        }

        private void exportarBDExcel()
        {
            try
            {
                MessageBox.Show("Guardando base de datos. Estos puede tardar unos minutos. Por favor presione \"Aceptar\" y espere el siguiente mensaje", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Starts Excel through COM; the Quit call after SaveAs ends it once the file is
                // written.
                Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // Missing.Value passes the optional template argument as omitted, so Excel creates
                // a blank workbook with its default sheets.
                Microsoft.Office.Interop.Excel._Workbook _workbook = (Microsoft.Office.Interop.Excel._Workbook) application.Workbooks.Add(Missing.Value);
                Microsoft.Office.Interop.Excel._Worksheet _worksheet = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.ActiveSheet;
                _worksheet.Name = "PLU";
                string[] strArray2 = new string[] { "BARCODE", "NOMBRE", "PRECIO", "DEP", "STOCK" };
                for (int i = 0; i < strArray2.Length; i++)
                {
                    _worksheet.Cells[1, i + 1] = strArray2[i];
                }
                string selectQuery = "SELECT * from plu";
                DataSet setPlu = new DataSet();
                new SQLiteDataAdapter(selectQuery, conexionBD_MDI.getConexion()).Fill(setPlu, "plu");
                // Sheet row is 2 + j, since row 1 holds the header.
                for (int j = 0; j < setPlu.Tables["plu"].Rows.Count; j++)
                {
                    int num3;
                    // Only data columns 1 through Count - 1 are written, each into the sheet
                    // column of the same number, so data column 0 is not exported. With six table
                    // columns, data columns 1 to 5 fill A to E under the five headers. The
                    // departamentos and teclado sheets below follow the same rule.
                    for (num3 = 1; num3 < setPlu.Tables["plu"].Columns.Count; num3++)
                    {
                        _worksheet.Cells[2 + j, num3] = setPlu.Tables["plu"].Rows[j][num3].ToString();
                    }
                }
                strArray2 = new string[] { "DPTO_ID", "DESCRIPCION", "PRECIO", "LIMITE", "IMP_ID" };
                // Sheets 2 and 3 are taken from the new workbook as it is, not added, so the
                // workbook must open with at least three sheets.
                Microsoft.Office.Interop.Excel._Worksheet _worksheet3 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[2];
                _worksheet3.Select(Missing.Value);
                _worksheet3.Name = "DPTO";
                for (int k = 0; k < strArray2.Length; k++)
                {
                    _worksheet3.Cells[1, k + 1] = strArray2[k];
                }
                string str3 = "SELECT * from departamentos";
                DataSet setDepartamentos = new DataSet();
                new SQLiteDataAdapter(str3, conexionBD_MDI.getConexion()).Fill(setDepartamentos, "departamentos");
                for (int m = 0; m < setDepartamentos.Tables["departamentos"].Rows.Count; m++)
                {
                    int num5;
                    for (num5 = 1; num5 < setDepartamentos.Tables["departamentos"].Columns.Count; num5++)
                    {
                        _worksheet3.Cells[2 + m, num5] = setDepartamentos.Tables["departamentos"].Rows[m][num5].ToString();
                    }
                }
                strArray2 = new string[] { "ID_TECLADO", "CODIGO_ITEM", "TIPO", "DESCRIPCION", "COLOR" };
                Microsoft.Office.Interop.Excel._Worksheet _worksheet6 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[3];
                _worksheet6.Select(Missing.Value);
                _worksheet6.Name = "TECL";
                for (int n = 0; n < strArray2.Length; n++)
                {
                    _worksheet6.Cells[1, n + 1] = strArray2[n];
                }
                string str5 = "SELECT * from teclado";
                DataSet setTeclado = new DataSet();
                new SQLiteDataAdapter(str5, conexionBD_MDI.getConexion()).Fill(setTeclado, "teclado");
                for (int num7 = 0; num7 < setTeclado.Tables["teclado"].Rows.Count; num7++)
                {
                    int num8;
                    for (num8 = 1; num8 < setTeclado.Tables["teclado"].Columns.Count; num8++)
                    {
                        _worksheet6.Cells[2 + num7, num8] = setTeclado.Tables["teclado"].Rows[num7][num8].ToString();
                    }
                }
                // Adds a sheet after the third one; it takes index 4, which is the sheet fetched
                // and named PARAM next. The same pattern gives the sheets at indexes 5, 6 and 7
                // below.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet) application.Worksheets.Add(Missing.Value, _workbook.Sheets[3], Missing.Value, Missing.Value);
                strArray2 = new string[] { "ID", "IMP_ST", "SIL_AL_AC", "ST_A_EF", "IMP_INF_DET_Z", "NO_ALT_EXIS_NC", "PRE_PLU_F", "IMP_EXC", "DEN_IMP", "DESC", "REC" };
                Microsoft.Office.Interop.Excel._Worksheet _worksheet8 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[4];
                _worksheet8.Select(Missing.Value);
                _worksheet8.Name = "PARAM";
                for (int num9 = 0; num9 < strArray2.Length; num9++)
                {
                    _worksheet8.Cells[1, num9 + 1] = strArray2[num9];
                }
                string str7 = "SELECT * from parametros";
                DataSet set = new DataSet();
                new SQLiteDataAdapter(str7, conexionBD_MDI.getConexion()).Fill(set, "parametros");
                // Column A of row 2 gets a fixed "1" and not a table value. It is written even
                // when parametros has no rows, and rows after the first get nothing in column A.
                _worksheet8.Cells[2, 1] = "1";
                for (int num10 = 0; num10 < set.Tables["parametros"].Rows.Count; num10++)
                {
                    int num11;
                    // Shifted by one: sheet column num11 takes data column num11 - 1, for num11
                    // from 2 up to Count, so data column 0 is skipped and data column 1 lands in
                    // B. With 11 table columns, data columns 1 to 10 fill B to K under the headers
                    // IMP_ST through REC.
                    for (num11 = 2; num11 <= set.Tables["parametros"].Columns.Count; num11++)
                    {
                        _worksheet8.Cells[2 + num10, num11] = set.Tables["parametros"].Rows[num10][num11 - 1].ToString();
                    }
                }
                Microsoft.Office.Interop.Excel.Worksheet worksheet2 = (Microsoft.Office.Interop.Excel.Worksheet) application.Worksheets.Add(Missing.Value, _workbook.Sheets[4], Missing.Value, Missing.Value);
                strArray2 = new string[] { "ID", "LINEA" };
                Microsoft.Office.Interop.Excel._Worksheet _worksheet10 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[5];
                _worksheet10.Select(Missing.Value);
                _worksheet10.Name = "LIN";
                for (int num12 = 0; num12 < strArray2.Length; num12++)
                {
                    _worksheet10.Cells[1, num12 + 1] = strArray2[num12];
                }
                string str9 = "SELECT * from lineas";
                DataSet set2 = new DataSet();
                new SQLiteDataAdapter(str9, conexionBD_MDI.getConexion()).Fill(set2, "lineas");
                // Here the loops run column first and every data column is written: sheet column c
                // takes data column c - 1, so a two-column table fills A and B under ID and LINEA.
                for (int num14 = 1; num14 <= set2.Tables["lineas"].Columns.Count; num14++)
                {
                    for (int num13 = 0; num13 < set2.Tables["lineas"].Rows.Count; num13++)
                    {
                        _worksheet10.Cells[2 + num13, num14] = set2.Tables["lineas"].Rows[num13][num14 - 1].ToString();
                    }
                }
                Microsoft.Office.Interop.Excel.Worksheet worksheet3 = (Microsoft.Office.Interop.Excel.Worksheet) application.Worksheets.Add(Missing.Value, _workbook.Sheets[5], Missing.Value, Missing.Value);
                strArray2 = new string[] { "ID", "NOMBRE", "CLAVE" };
                Microsoft.Office.Interop.Excel._Worksheet _worksheet12 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[6];
                _worksheet12.Select(Missing.Value);
                _worksheet12.Name = "CAJ";
                for (int num15 = 0; num15 < strArray2.Length; num15++)
                {
                    _worksheet12.Cells[1, num15 + 1] = strArray2[num15];
                }
                string str11 = "SELECT * from cajeros";
                DataSet set3 = new DataSet();
                new SQLiteDataAdapter(str11, conexionBD_MDI.getConexion()).Fill(set3, "cajeros");
                // Same column-first copy as lineas, including data column 0, so three table
                // columns fill A to C under ID, NOMBRE and CLAVE.
                for (int num17 = 1; num17 <= set3.Tables["cajeros"].Columns.Count; num17++)
                {
                    for (int num16 = 0; num16 < set3.Tables["cajeros"].Rows.Count; num16++)
                    {
                        _worksheet12.Cells[2 + num16, num17] = set3.Tables["cajeros"].Rows[num16][num17 - 1].ToString();
                    }
                }
                Microsoft.Office.Interop.Excel.Worksheet worksheet4 = (Microsoft.Office.Interop.Excel.Worksheet) application.Worksheets.Add(Missing.Value, _workbook.Sheets[6], Missing.Value, Missing.Value);
                strArray2 = new string[] { "ID", "VALOR" };
                Microsoft.Office.Interop.Excel._Worksheet _worksheet14 = (Microsoft.Office.Interop.Excel._Worksheet) _workbook.Sheets[7];
                _worksheet14.Select(Missing.Value);
                _worksheet14.Name = "CB";
                for (int num18 = 0; num18 < strArray2.Length; num18++)
                {
                    _worksheet14.Cells[1, num18 + 1] = strArray2[num18];
                }
                string str13 = "SELECT * from cod_barra";
                DataSet set4 = new DataSet();
                new SQLiteDataAdapter(str13, conexionBD_MDI.getConexion()).Fill(set4, "cod_barra");
                // Same column-first copy again; data column 0 goes to A under ID.
                for (int num20 = 1; num20 <= set4.Tables["cod_barra"].Columns.Count; num20++)
                {
                    for (int num19 = 0; num19 < set4.Tables["cod_barra"].Rows.Count; num19++)
                    {
                        _worksheet14.Cells[2 + num19, num20] = set4.Tables["cod_barra"].Rows[num19][num20 - 1].ToString();
                    }
                }
                // The user's name, up to 20 characters, is appended to the working folder plus
                // QuanotraManager2. No extension or format is given, so Excel's default applies.
                // QuanotraManager2 is the folder SQliteClass opens the database from, so it exists.
                _workbook.SaveAs(MDIParent1.directorioDeTrabajo + @"\QuanotraManager2\" + this.textBox1.Text, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // Quit closes Excel after the save. The releaseObject calls that follow drop the
                // COM references: sheets first, then the workbook, then the application.
                application.Quit();
                this.releaseObject(_worksheet);
                this.releaseObject(_worksheet12);
                this.releaseObject(_worksheet14);
                this.releaseObject(_worksheet3);
                this.releaseObject(_worksheet10);
                this.releaseObject(_worksheet8);
                this.releaseObject(_worksheet6);
                this.releaseObject(_workbook);
                this.releaseObject(application);
                MessageBox.Show("Se ha guardado la base de datos", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (COMException)
            {
                // Any COMException from an Excel or interop call lands here, and every such error
                // gets the same administrator-rights message.
                MessageBox.Show("Ha ocurrido un problema. El programa debe ser ejecutado con privilegios de Administrador.", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                // Any other exception, such as an error from a SQLite Fill, shows this message,
                // and nothing is rethrown.
                MessageBox.Show("Ha ocurrido un error al guardar en Excel. Revise los datos e intente nuevamente", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs when the form loads, before the user can press Guardar, so crearConexion has run on
        /// the shared SQliteClass before exportarBDExcel calls getConexion.
        /// </summary>
        private void BaseDatosNueva_Load(object sender, EventArgs e)
        {
            conexionBD_MDI.crearConexion();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The only way to close without exporting, since ControlBox is false and the title bar
            // has no close button.
            base.Close();
        }

        /// <summary>
        /// Lays out the label, the name box limited to 20 characters and the two buttons.
        /// AcceptButton makes Enter trigger Guardar.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 0x22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xee, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Introduzca el nombre de la nueva base de datos:";
            this.textBox1.Location = new Point(0x17, 0x47);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0xb2, 20);
            this.textBox1.TabIndex = 1;
            this.button1.Location = new Point(0xad, 0x61);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4c, 0x26);
            this.button1.TabIndex = 2;
            this.button1.Text = "Guardar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x17, 0x65);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4d, 0x22);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cerrar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AcceptButton = this.button1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(280, 0x9b);
            base.ControlBox = false;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label1);
            base.Name = "BaseDatosNueva";
            this.Text = "Base Datos Nueva";
            base.Load += new EventHandler(this.BaseDatosNueva_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Releases one runtime callable wrapper with Marshal.ReleaseComObject. A failure is shown
        /// in a message box and not rethrown. Setting obj to null only clears the local parameter,
        /// not the caller's variable.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception exception)
            {
                obj = null;
                MessageBox.Show("Unable to release the Object " + exception.ToString());
            }
            finally
            {
                // Runs after every call, so an export forces nine collections: seven sheets, the
                // workbook and the application.
                GC.Collect();
            }
        }

        private void transferir_Excel(Microsoft.Office.Interop.Excel.Application oXL1, Microsoft.Office.Interop.Excel._Workbook oWB1, Microsoft.Office.Interop.Excel._Worksheet oSheet1, string header, string nombre_tabla, string nombre_hoja, int num_columnas)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null, so in practice only base.Dispose does
            // work here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
