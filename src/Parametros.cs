/*
 * Edits the settings of a cash register, keeps them in a SQLite database, and moves them to and
 * from the register through the functions imported from CR5XCn.dll. Sending (button2_Click) copies
 * the controls into the static arrays parametros and parametrosT_mysql, rebuilds the tables from
 * parametrosT_mysql, writes parametros as key=value lines to Param_data_Env.txt and hands that
 * file to the DLL. Receiving (button1_Click_1) has the DLL produce Param_data.txt, parses its
 * lines into parametrosT_mysql, rebuilds the tables from it and reloads every control from the
 * database. Both arrays are static, so every instance of the form shares them. Each slot index is
 * fixed across the capture, file, table and parse code: 1 and 2 are rates, 3 to 9 flags, 10 to 17
 * text lines, 18 to 27 barcodes, 28 to 35 clerks, 36 to 40 taxes, and 41 to 43 tip and display.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;

namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Parametros.
	/// </summary>
	public class Parametros : System.Windows.Forms.Form
	{
		#region DLL DE DONDE REALIZA LAS LLAMADAS A LAS FUNCIONES

		/// <summary>
		/// Converts a key=value text file into a hex file. enviarParametros passes
		/// Param_data_Env.txt and Param_data_Env.hex, plus an .err path as the third argument, and
		/// transfers anything only when this returns true.
		/// </summary>
		[DllImport("CR5XCn.dll")]
		public static extern Boolean ParamTxtToHex(String TxtFileName,String HexFileName, string ErrFileName,bool progress);
	
		/// <summary>
		/// Takes a register id, a hex file and a log file. enviarParametros calls it with
		/// MDIParent1.numerodemaquina and the Param_data_Env.hex that ParamTxtToHex has just
		/// written.
		/// </summary>
		[DllImport("CR5XCn.dll")]
		public static extern int TransDnParam(int iEcrId, String HexFileName, String LogFileName);
	
		/// <summary>
		/// Takes a register id, a target hex path and a log path. recibirParametros passes
		/// Param_data.hex and treats only a return of 0 as a result worth converting to text.
		/// </summary>
		[DllImport("CR5XCn.dll")]
		public static extern int TransUpParam(int iEcrId, String HexFileName, String LogFileName);
	
		/// <summary>
		/// recibirParametros calls it with Param_data.hex first and Param_data.txt second, and only
		/// after TransUpParam returned 0. button1_Click_1 and leerParametrosTxt_mysql then look for
		/// Param_data.txt.
		/// </summary>
		[DllImport("CR5XCn.dll")]
		public static extern Boolean ParamHexToTxt(String TxtFileName,String HexFileName, string ErrFileName,bool progress);

		#endregion
		
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Header1 to Header6 hold six lines of up to 32 characters each (MaxLength). They fill
		/// slots 10 to 15 and rows 1 to 6 of the lineas table.
		/// </summary>
		private System.Windows.Forms.TextBox Header1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Header5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Header4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Header3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Header2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox Footer2;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Footer1 and Footer2 fill slots 16 and 17, which become rows 7 and 8 of the lineas table
		/// and the TailMessageLine1 and TailMessageLine2 lines of the send file.
		/// </summary>
		private System.Windows.Forms.TextBox Footer1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox Tax4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Tax2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox Tax3;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Tax1 to Tax4 and Tax6 are the five tax boxes, up to 5 characters each. They fill slots
		/// 36 to 40 and are sent as TaxRate1 to TaxRate4 and TaxRate6, so the fifth slot carries
		/// the key suffix 6.
		/// </summary>
		private System.Windows.Forms.TextBox Tax1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmbBarCode9;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbBarCode8;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cmbBarCode7;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox cmbBarCode6;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cmbBarCode5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cmbBarCode4;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbBarCode3;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox cmbBarCode2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cmbBarCode1;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// cmbBarCode0 to cmbBarCode9 each offer 0 to 36 as a fixed drop-down list and fill slots
		/// 18 to 27. The value of cmbBarCodeN is sent as BarcodeType(N+1), so cmbBarCode0 showing 5
		/// yields the line BarcodeType1=5.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbBarCode0;
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// chBox_1 to chBox_7 map to slots 3 to 9 as the text 1 or 0. chBox_2 is the only one whose
		/// meaning is inverted on the way out and back in.
		/// </summary>
		private System.Windows.Forms.CheckBox chBox_1;
		private System.Windows.Forms.CheckBox chBox_2;
		private System.Windows.Forms.CheckBox chBox_5;
		private System.Windows.Forms.CheckBox chBox_4;
		private System.Windows.Forms.CheckBox chBox_3;
		private System.Windows.Forms.CheckBox chBox_6;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Offers 1 to 9, fills slot 42 and is sent under the LCD DARK key. The Load handler
		/// reselects the stored text from column 9 of the parametros row.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtCajero4;
		private System.Windows.Forms.TextBox txtClave4;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtCajero3;
		private System.Windows.Forms.TextBox txtClave3;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtCajero2;
		private System.Windows.Forms.TextBox txtClave2;
		private System.Windows.Forms.Label label29;
		/// <summary>
		/// The txtCajero boxes (names, up to 10 characters) fill slots 32 to 35, and the txtClave
		/// boxes (up to 4 characters) fill slots 28 to 31. The cajeros table stores one name and
		/// one password per row.
		/// </summary>
		private System.Windows.Forms.TextBox txtCajero1;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtClave1;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox7;
		/// <summary>
		/// txtDesc and txtRecg, up to 5 characters each, fill slots 1 and 2 and are sent as MPRATE
		/// and PPRATE. Their text is stored without any number check.
		/// </summary>
		private System.Windows.Forms.TextBox txtRecg;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label label32;
		/// <summary>
		/// The designer wires button1 (Recibir) to button1_Click_1 and button2 (Enviar) to
		/// button2_Click.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		// Arreglo
		private static string [] parametros = new string[51];//51 parámetros en total, incluyendo parametros del 0 al 50
		//Parámetros para la base de datos
		private static string [] parametrosT_mysql = new string[51];//51 parámetros en total, incluyendo parametros del 0 al 50
		//parametrosT_mysql[1] = PARAM_MPRATE (este se refiere en la segunda linea a la variable del mismo nombre. Estas variable se encuentran al inicio de la clase)
		//parametrosT_mysql[2] = PARAM_PPRATE (este se refiere en la cuarta linea a la variable del mismo nombre. Estas variable se encuentran al inicio de la clase)


		//para saner el tabulador
		private static char caracterTab = System.Convert.ToChar(9);
		
		//separador
		private static char [] separador = new char[] {caracterTab};
				
				// Variable  para cargar lineas 
		private string lineaArchivoFuente = "";
				// Matriz de cadenas para separar datos
		private string [] vectorSeparaDato;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Print duplicate flag. It fills slot 9, the last of the seven flags, stored in column 7
		/// of the parametros row.
		/// </summary>
		private System.Windows.Forms.CheckBox chBox_7;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox Header6;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox Tax6;
		private System.Windows.Forms.CheckBox chBox_8;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Fills slot 43, the last slot either capture method writes, and is sent as Tip Rate. It
		/// is stored in column 10 of the parametros row.
		/// </summary>
		private System.Windows.Forms.TextBox textTasaPropina;
		private System.Windows.Forms.Label label40;
		/// <summary>
		/// Its items are the literal words ENABLE and DISABLE. That text is stored and sent as-is
		/// in slot 41, so the Load handler can select it back only when the table holds one of
		/// those two exact strings.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbHabilitaPropina;

		#region PARAMETROS DEL R5X

		// (1) Imprimir Subtotal		
			// Si es igual a 0 no está activo el sub-total
			// Si es igual a 1 si está activo el sub-total
		String PARAM_NOT_PRINT_SUB_TOTAL = "NOT PRINT SUB TOTAL"; // PARAM = subtotal=1 ó subtotal=0	
		
		//(2) Silenciar AlarmaAC
		  // Si es igual a 0 no sonará
		  // Si es igual a 1 sonará
		
		String PARAM_Beep_when_AC_Lost = "Beep when AC Lost";

		// (3) Forzar efectivo
		 // Si es igual a 0 no forzará el efectivo
		 // Si es igual a 1 forzará el efectivo
		
		String PARAM_Wherher_force_cash_tender = "Wherher force cash tender";
		
		// (4) Imprimir Logo
		 // Si es igual a 0 no se imprimirá
		 // Si es igual a 1 se imprimirá
				
		String PARAM_Print_Logo = "Print Logo";
			
		// (5) Habilitar donación
		 // Si es igual a 0 no esta habilitada
		 // Si es igual a 1 si esta habilitada
		
		String PARAM_Enabledonation = "Enabledonation";	

		// (6) Formato de recibo
		 // Si es igual a 0 se imprimirá formato de recibo corto
		 // Si es igual a 1 se imprimirá formato de recibo largo

		String PARAM_Receipt_Format = "Receipt Format";

		// (7) Imprimir duplicado
		String PARAM_Print_duplicate = "Print duplicate";

		// Encabezado
		String PARAM_HEADER = "HeadMessageLine";

		// Pie de Página
		String PARAM_FOOTER = "TailMessageLine";

		// Codigo de barras
		String PARAM_BARCODE = "BarcodeType";

		// Password de los Cajeros
		String PARAM_CLERK_PASW = "ClerkPswd";

		// Cajeros
		String PARAM_CLERK_NAME = "ClerkName";

		// Impuestos
		String PARAM_TaxRate = "TaxRate";

		// Habilitar Propina
		String PARAM_Tip_Flag = "Tip Flag";

		// Contraste del Display
		// Parametros 
		String PARAM_LCD_DARK = "LCD DARK";
		/// <summary>
		/// Key of the final line written to Param_data_Env.txt, after LCD DARK. The parser reads
		/// that line's value with Substring(9), the length of 'Tip Rate='.
		/// </summary>
		String PARAM_Tip_Rate = "Tip Rate";
		String PARAM_SLEEP = "SleepMode";
		String PARAM_PLU_PRICE = "NotChangePLUPrice";
		String PARAM_IMP_EXCL = "PriceWithoutTax";
		#endregion

		// Caracter Separador
		String caracter_separador = "=";
		// MP RATE
		String PARAM_MPRATE = "MPRATE";
		// PP RATE
		String PARAM_PPRATE = "PPRATE";
		
		// ID
		String PARAM_ID = "ECRID";

		// Conexión a la base de datos
		private SQliteClass myconexion_p_BD;
		private claseutil objeto_util;
		
		/// <summary>
		/// Builds the controls first and then creates the database connection object. The Load
		/// handler and every table method use that connection.
		/// </summary>
		public Parametros()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The connection object is created once per form and shared by all queries.
			// crearConexion is called here, before Load reads the tables.
			myconexion_p_BD = new SQliteClass();
			myconexion_p_BD.crearConexion();
		}

		/// <summary>
		/// The form closes as soon as it stops being the active window. Values typed but not sent
		/// are dropped, and the database keeps what was last saved.
		/// </summary>
		private void Parametros_Deactivate(object sender, System.EventArgs e) {
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.Header6 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Header5 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Header4 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Header3 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Header2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Header1 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Footer2 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.Footer1 = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.Tax6 = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Tax4 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.Tax2 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Tax3 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Tax1 = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbBarCode9 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbBarCode8 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cmbBarCode7 = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cmbBarCode6 = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.cmbBarCode5 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbBarCode4 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbBarCode3 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cmbBarCode2 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbBarCode1 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cmbBarCode0 = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cmbHabilitaPropina = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.textTasaPropina = new System.Windows.Forms.TextBox();
			this.chBox_8 = new System.Windows.Forms.CheckBox();
			this.chBox_7 = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.chBox_6 = new System.Windows.Forms.CheckBox();
			this.chBox_5 = new System.Windows.Forms.CheckBox();
			this.chBox_4 = new System.Windows.Forms.CheckBox();
			this.chBox_3 = new System.Windows.Forms.CheckBox();
			this.chBox_2 = new System.Windows.Forms.CheckBox();
			this.chBox_1 = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtCajero4 = new System.Windows.Forms.TextBox();
			this.txtClave4 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtCajero3 = new System.Windows.Forms.TextBox();
			this.txtClave3 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtCajero2 = new System.Windows.Forms.TextBox();
			this.txtClave2 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtCajero1 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtClave1 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txtRecg = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label37);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.label35);
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.Header6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.Header5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.Header4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.Header3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.Header2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.Header1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(402, 187);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Encabezado";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(300, 140);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(0, 13);
			this.label37.TabIndex = 16;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(300, 80);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(55, 13);
			this.label36.TabIndex = 15;
			this.label36.Text = "(Teléfono)";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(300, 54);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(88, 13);
			this.label35.TabIndex = 11;
			this.label35.Text = "(Dirección Fiscal)";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(13, 156);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(45, 13);
			this.label34.TabIndex = 14;
			this.label34.Text = "Linea 6:";
			// 
			// Header6
			// 
			this.Header6.Location = new System.Drawing.Point(64, 156);
			this.Header6.MaxLength = 32;
			this.Header6.Name = "Header6";
			this.Header6.Size = new System.Drawing.Size(218, 20);
			this.Header6.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(300, 160);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(0, 13);
			this.label8.TabIndex = 12;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(300, 114);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(0, 13);
			this.label7.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(300, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "(Razón Social)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Linea 5:";
			// 
			// Header5
			// 
			this.Header5.Location = new System.Drawing.Point(64, 129);
			this.Header5.MaxLength = 32;
			this.Header5.Name = "Header5";
			this.Header5.Size = new System.Drawing.Size(218, 20);
			this.Header5.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 106);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Linea 4:";
			// 
			// Header4
			// 
			this.Header4.Location = new System.Drawing.Point(64, 103);
			this.Header4.MaxLength = 32;
			this.Header4.Name = "Header4";
			this.Header4.Size = new System.Drawing.Size(218, 20);
			this.Header4.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Linea 3:";
			// 
			// Header3
			// 
			this.Header3.Location = new System.Drawing.Point(64, 77);
			this.Header3.MaxLength = 32;
			this.Header3.Name = "Header3";
			this.Header3.Size = new System.Drawing.Size(218, 20);
			this.Header3.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Linea 2:";
			// 
			// Header2
			// 
			this.Header2.Location = new System.Drawing.Point(64, 51);
			this.Header2.MaxLength = 32;
			this.Header2.Name = "Header2";
			this.Header2.Size = new System.Drawing.Size(218, 20);
			this.Header2.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Linea 1:";
			// 
			// Header1
			// 
			this.Header1.AcceptsReturn = true;
			this.Header1.Location = new System.Drawing.Point(64, 25);
			this.Header1.MaxLength = 32;
			this.Header1.Name = "Header1";
			this.Header1.Size = new System.Drawing.Size(218, 20);
			this.Header1.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.Footer2);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.Footer1);
			this.groupBox2.Location = new System.Drawing.Point(12, 205);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(402, 89);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pie de Página";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(13, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(45, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "Linea 2:";
			// 
			// Footer2
			// 
			this.Footer2.Location = new System.Drawing.Point(64, 54);
			this.Footer2.MaxLength = 32;
			this.Footer2.Name = "Footer2";
			this.Footer2.Size = new System.Drawing.Size(218, 20);
			this.Footer2.TabIndex = 6;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 31);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(45, 13);
			this.label10.TabIndex = 5;
			this.label10.Text = "Linea 1:";
			// 
			// Footer1
			// 
			this.Footer1.Location = new System.Drawing.Point(64, 28);
			this.Footer1.MaxLength = 32;
			this.Footer1.Name = "Footer1";
			this.Footer1.Size = new System.Drawing.Size(218, 20);
			this.Footer1.TabIndex = 4;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.Tax6);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.Tax4);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.Tax2);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.Tax3);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.Tax1);
			this.groupBox3.Location = new System.Drawing.Point(12, 300);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(402, 79);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Impuestos";
			// 
			// Tax6
			// 
			this.Tax6.Location = new System.Drawing.Point(192, 48);
			this.Tax6.MaxLength = 5;
			this.Tax6.Name = "Tax6";
			this.Tax6.Size = new System.Drawing.Size(69, 20);
			this.Tax6.TabIndex = 15;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(148, 52);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(40, 13);
			this.label38.TabIndex = 14;
			this.label38.Text = "Tasa F";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(24, 51);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 13);
			this.label13.TabIndex = 13;
			this.label13.Text = "Tasa D";
			// 
			// Tax4
			// 
			this.Tax4.Location = new System.Drawing.Point(69, 48);
			this.Tax4.MaxLength = 5;
			this.Tax4.Name = "Tax4";
			this.Tax4.Size = new System.Drawing.Size(69, 20);
			this.Tax4.TabIndex = 12;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(147, 26);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 13);
			this.label14.TabIndex = 11;
			this.label14.Text = "Tasa B";
			// 
			// Tax2
			// 
			this.Tax2.Location = new System.Drawing.Point(192, 23);
			this.Tax2.MaxLength = 5;
			this.Tax2.Name = "Tax2";
			this.Tax2.Size = new System.Drawing.Size(69, 20);
			this.Tax2.TabIndex = 10;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(275, 26);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 13);
			this.label12.TabIndex = 9;
			this.label12.Text = "Tasa C";
			// 
			// Tax3
			// 
			this.Tax3.Location = new System.Drawing.Point(319, 23);
			this.Tax3.MaxLength = 5;
			this.Tax3.Name = "Tax3";
			this.Tax3.Size = new System.Drawing.Size(69, 20);
			this.Tax3.TabIndex = 8;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(25, 26);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Tasa A";
			// 
			// Tax1
			// 
			this.Tax1.Location = new System.Drawing.Point(69, 23);
			this.Tax1.MaxLength = 5;
			this.Tax1.Name = "Tax1";
			this.Tax1.Size = new System.Drawing.Size(69, 20);
			this.Tax1.TabIndex = 6;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Controls.Add(this.cmbBarCode9);
			this.groupBox4.Controls.Add(this.label21);
			this.groupBox4.Controls.Add(this.cmbBarCode8);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.cmbBarCode7);
			this.groupBox4.Controls.Add(this.label23);
			this.groupBox4.Controls.Add(this.cmbBarCode6);
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.cmbBarCode5);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Controls.Add(this.cmbBarCode4);
			this.groupBox4.Controls.Add(this.label18);
			this.groupBox4.Controls.Add(this.cmbBarCode3);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.cmbBarCode2);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.cmbBarCode1);
			this.groupBox4.Controls.Add(this.label15);
			this.groupBox4.Controls.Add(this.cmbBarCode0);
			this.groupBox4.Location = new System.Drawing.Point(12, 385);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(402, 76);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Tipo de Código de Barras";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(336, 48);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(19, 13);
			this.label20.TabIndex = 19;
			this.label20.Text = "29";
			// 
			// cmbBarCode9
			// 
			this.cmbBarCode9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode9.FormattingEnabled = true;
			this.cmbBarCode9.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode9.Location = new System.Drawing.Point(355, 43);
			this.cmbBarCode9.Name = "cmbBarCode9";
			this.cmbBarCode9.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode9.TabIndex = 18;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(255, 48);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(19, 13);
			this.label21.TabIndex = 17;
			this.label21.Text = "28";
			// 
			// cmbBarCode8
			// 
			this.cmbBarCode8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode8.FormattingEnabled = true;
			this.cmbBarCode8.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode8.Location = new System.Drawing.Point(274, 45);
			this.cmbBarCode8.Name = "cmbBarCode8";
			this.cmbBarCode8.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode8.TabIndex = 16;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(177, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(19, 13);
			this.label22.TabIndex = 15;
			this.label22.Text = "27";
			// 
			// cmbBarCode7
			// 
			this.cmbBarCode7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode7.FormattingEnabled = true;
			this.cmbBarCode7.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode7.Location = new System.Drawing.Point(196, 45);
			this.cmbBarCode7.Name = "cmbBarCode7";
			this.cmbBarCode7.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode7.TabIndex = 14;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(97, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(19, 13);
			this.label23.TabIndex = 13;
			this.label23.Text = "26";
			// 
			// cmbBarCode6
			// 
			this.cmbBarCode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode6.FormattingEnabled = true;
			this.cmbBarCode6.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode6.Location = new System.Drawing.Point(116, 45);
			this.cmbBarCode6.Name = "cmbBarCode6";
			this.cmbBarCode6.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode6.TabIndex = 12;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(13, 48);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(19, 13);
			this.label24.TabIndex = 11;
			this.label24.Text = "25";
			// 
			// cmbBarCode5
			// 
			this.cmbBarCode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode5.FormattingEnabled = true;
			this.cmbBarCode5.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode5.Location = new System.Drawing.Point(32, 45);
			this.cmbBarCode5.Name = "cmbBarCode5";
			this.cmbBarCode5.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode5.TabIndex = 10;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(336, 22);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(19, 13);
			this.label19.TabIndex = 9;
			this.label19.Text = "24";
			// 
			// cmbBarCode4
			// 
			this.cmbBarCode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode4.FormattingEnabled = true;
			this.cmbBarCode4.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode4.Location = new System.Drawing.Point(355, 19);
			this.cmbBarCode4.Name = "cmbBarCode4";
			this.cmbBarCode4.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode4.TabIndex = 8;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(255, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(19, 13);
			this.label18.TabIndex = 7;
			this.label18.Text = "23";
			// 
			// cmbBarCode3
			// 
			this.cmbBarCode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode3.FormattingEnabled = true;
			this.cmbBarCode3.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode3.Location = new System.Drawing.Point(274, 19);
			this.cmbBarCode3.Name = "cmbBarCode3";
			this.cmbBarCode3.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode3.TabIndex = 6;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(177, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(19, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "22";
			// 
			// cmbBarCode2
			// 
			this.cmbBarCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode2.FormattingEnabled = true;
			this.cmbBarCode2.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode2.Location = new System.Drawing.Point(196, 19);
			this.cmbBarCode2.Name = "cmbBarCode2";
			this.cmbBarCode2.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode2.TabIndex = 4;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(97, 22);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(19, 13);
			this.label16.TabIndex = 3;
			this.label16.Text = "21";
			// 
			// cmbBarCode1
			// 
			this.cmbBarCode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode1.FormattingEnabled = true;
			this.cmbBarCode1.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode1.Location = new System.Drawing.Point(116, 19);
			this.cmbBarCode1.Name = "cmbBarCode1";
			this.cmbBarCode1.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode1.TabIndex = 2;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(13, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(19, 13);
			this.label15.TabIndex = 1;
			this.label15.Text = "20";
			// 
			// cmbBarCode0
			// 
			this.cmbBarCode0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarCode0.FormattingEnabled = true;
			this.cmbBarCode0.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13",
															 "14",
															 "15",
															 "16",
															 "17",
															 "18",
															 "19",
															 "20",
															 "21",
															 "22",
															 "23",
															 "24",
															 "25",
															 "26",
															 "27",
															 "28",
															 "29",
															 "30",
															 "31",
															 "32",
															 "33",
															 "34",
															 "35",
															 "36"});
			this.cmbBarCode0.Location = new System.Drawing.Point(32, 19);
			this.cmbBarCode0.Name = "cmbBarCode0";
			this.cmbBarCode0.Size = new System.Drawing.Size(40, 21);
			this.cmbBarCode0.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label40);
			this.groupBox5.Controls.Add(this.cmbHabilitaPropina);
			this.groupBox5.Controls.Add(this.label39);
			this.groupBox5.Controls.Add(this.textTasaPropina);
			this.groupBox5.Controls.Add(this.chBox_8);
			this.groupBox5.Controls.Add(this.chBox_7);
			this.groupBox5.Controls.Add(this.label25);
			this.groupBox5.Controls.Add(this.comboBox11);
			this.groupBox5.Controls.Add(this.chBox_6);
			this.groupBox5.Controls.Add(this.chBox_5);
			this.groupBox5.Controls.Add(this.chBox_4);
			this.groupBox5.Controls.Add(this.chBox_3);
			this.groupBox5.Controls.Add(this.chBox_2);
			this.groupBox5.Controls.Add(this.chBox_1);
			this.groupBox5.Location = new System.Drawing.Point(420, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(262, 226);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Otros Parámetros";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(7, 157);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(43, 13);
			this.label40.TabIndex = 11;
			this.label40.Text = "Propina";
			// 
			// cmbHabilitaPropina
			// 
			this.cmbHabilitaPropina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHabilitaPropina.FormattingEnabled = true;
			this.cmbHabilitaPropina.Items.AddRange(new object[] {
																	"ENABLE",
																	"DISABLE"});
			this.cmbHabilitaPropina.Location = new System.Drawing.Point(50, 153);
			this.cmbHabilitaPropina.Name = "cmbHabilitaPropina";
			this.cmbHabilitaPropina.Size = new System.Drawing.Size(72, 21);
			this.cmbHabilitaPropina.TabIndex = 10;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(124, 156);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(84, 13);
			this.label39.TabIndex = 9;
			this.label39.Text = "Tasa de propina";
			// 
			// textTasaPropina
			// 
			this.textTasaPropina.Location = new System.Drawing.Point(209, 153);
			this.textTasaPropina.MaxLength = 5;
			this.textTasaPropina.Name = "textTasaPropina";
			this.textTasaPropina.Size = new System.Drawing.Size(46, 20);
			this.textTasaPropina.TabIndex = 9;
			// 
			// chBox_8
			// 
			this.chBox_8.AutoSize = true;
			this.chBox_8.Location = new System.Drawing.Point(133, 116);
			this.chBox_8.Name = "chBox_8";
			this.chBox_8.Size = new System.Drawing.Size(62, 17);
			this.chBox_8.TabIndex = 9;
			this.chBox_8.Text = "Propina";
			this.chBox_8.UseVisualStyleBackColor = true;
			this.chBox_8.Visible = false;
			// 
			// chBox_7
			// 
			this.chBox_7.AutoSize = true;
			this.chBox_7.Location = new System.Drawing.Point(16, 116);
			this.chBox_7.Name = "chBox_7";
			this.chBox_7.Size = new System.Drawing.Size(110, 17);
			this.chBox_7.TabIndex = 8;
			this.chBox_7.Text = "Imprimir duplicado";
			this.chBox_7.UseVisualStyleBackColor = true;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(7, 193);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(76, 13);
			this.label25.TabIndex = 7;
			this.label25.Text = "Contraste LCD";
			// 
			// comboBox11
			// 
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
															"1",
															"2",
															"3",
															"4",
															"5",
															"6",
															"7",
															"8",
															"9"});
			this.comboBox11.Location = new System.Drawing.Point(87, 190);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(33, 21);
			this.comboBox11.TabIndex = 6;
			// 
			// chBox_6
			// 
			this.chBox_6.AutoSize = true;
			this.chBox_6.Location = new System.Drawing.Point(134, 90);
			this.chBox_6.Name = "chBox_6";
			this.chBox_6.Size = new System.Drawing.Size(111, 17);
			this.chBox_6.TabIndex = 5;
			this.chBox_6.Text = "Formato de recibo";
			this.chBox_6.UseVisualStyleBackColor = true;
			// 
			// chBox_5
			// 
			this.chBox_5.AutoSize = true;
			this.chBox_5.Location = new System.Drawing.Point(16, 89);
			this.chBox_5.Name = "chBox_5";
			this.chBox_5.Size = new System.Drawing.Size(111, 17);
			this.chBox_5.TabIndex = 4;
			this.chBox_5.Text = "Habilitar donación";
			this.chBox_5.UseVisualStyleBackColor = true;
			// 
			// chBox_4
			// 
			this.chBox_4.AutoSize = true;
			this.chBox_4.Location = new System.Drawing.Point(134, 60);
			this.chBox_4.Name = "chBox_4";
			this.chBox_4.Size = new System.Drawing.Size(84, 17);
			this.chBox_4.TabIndex = 3;
			this.chBox_4.Text = "Imprimir logo";
			this.chBox_4.UseVisualStyleBackColor = true;
			// 
			// chBox_3
			// 
			this.chBox_3.AutoSize = true;
			this.chBox_3.Location = new System.Drawing.Point(16, 60);
			this.chBox_3.Name = "chBox_3";
			this.chBox_3.Size = new System.Drawing.Size(96, 17);
			this.chBox_3.TabIndex = 2;
			this.chBox_3.Text = "Forzar efectivo";
			this.chBox_3.UseVisualStyleBackColor = true;
			// 
			// chBox_2
			// 
			this.chBox_2.AutoSize = true;
			this.chBox_2.Location = new System.Drawing.Point(134, 29);
			this.chBox_2.Name = "chBox_2";
			this.chBox_2.Size = new System.Drawing.Size(118, 17);
			this.chBox_2.TabIndex = 1;
			this.chBox_2.Text = "Silenciar Alarma AC";
			this.chBox_2.UseVisualStyleBackColor = true;
			// 
			// chBox_1
			// 
			this.chBox_1.AutoSize = true;
			this.chBox_1.Location = new System.Drawing.Point(16, 29);
			this.chBox_1.Name = "chBox_1";
			this.chBox_1.Size = new System.Drawing.Size(103, 17);
			this.chBox_1.TabIndex = 0;
			this.chBox_1.Text = "Imprimir Subtotal";
			this.chBox_1.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtCajero4);
			this.groupBox6.Controls.Add(this.txtClave4);
			this.groupBox6.Controls.Add(this.label30);
			this.groupBox6.Controls.Add(this.txtCajero3);
			this.groupBox6.Controls.Add(this.txtClave3);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.txtCajero2);
			this.groupBox6.Controls.Add(this.txtClave2);
			this.groupBox6.Controls.Add(this.label29);
			this.groupBox6.Controls.Add(this.txtCajero1);
			this.groupBox6.Controls.Add(this.label28);
			this.groupBox6.Controls.Add(this.txtClave1);
			this.groupBox6.Controls.Add(this.label27);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Location = new System.Drawing.Point(421, 244);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(261, 147);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Cajeros";
			// 
			// txtCajero4
			// 
			this.txtCajero4.Location = new System.Drawing.Point(105, 114);
			this.txtCajero4.MaxLength = 10;
			this.txtCajero4.Name = "txtCajero4";
			this.txtCajero4.Size = new System.Drawing.Size(134, 20);
			this.txtCajero4.TabIndex = 13;
			// 
			// txtClave4
			// 
			this.txtClave4.Location = new System.Drawing.Point(29, 114);
			this.txtClave4.MaxLength = 4;
			this.txtClave4.Name = "txtClave4";
			this.txtClave4.Size = new System.Drawing.Size(58, 20);
			this.txtClave4.TabIndex = 12;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(6, 117);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(16, 13);
			this.label30.TabIndex = 11;
			this.label30.Text = "4:";
			// 
			// txtCajero3
			// 
			this.txtCajero3.Location = new System.Drawing.Point(105, 88);
			this.txtCajero3.MaxLength = 10;
			this.txtCajero3.Name = "txtCajero3";
			this.txtCajero3.Size = new System.Drawing.Size(134, 20);
			this.txtCajero3.TabIndex = 10;
			// 
			// txtClave3
			// 
			this.txtClave3.Location = new System.Drawing.Point(29, 88);
			this.txtClave3.MaxLength = 4;
			this.txtClave3.Name = "txtClave3";
			this.txtClave3.Size = new System.Drawing.Size(58, 20);
			this.txtClave3.TabIndex = 9;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(6, 91);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(16, 13);
			this.label31.TabIndex = 8;
			this.label31.Text = "3:";
			// 
			// txtCajero2
			// 
			this.txtCajero2.Location = new System.Drawing.Point(105, 62);
			this.txtCajero2.MaxLength = 10;
			this.txtCajero2.Name = "txtCajero2";
			this.txtCajero2.Size = new System.Drawing.Size(134, 20);
			this.txtCajero2.TabIndex = 7;
			// 
			// txtClave2
			// 
			this.txtClave2.Location = new System.Drawing.Point(29, 62);
			this.txtClave2.MaxLength = 4;
			this.txtClave2.Name = "txtClave2";
			this.txtClave2.Size = new System.Drawing.Size(58, 20);
			this.txtClave2.TabIndex = 6;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(6, 65);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(16, 13);
			this.label29.TabIndex = 5;
			this.label29.Text = "2:";
			// 
			// txtCajero1
			// 
			this.txtCajero1.Location = new System.Drawing.Point(105, 36);
			this.txtCajero1.MaxLength = 10;
			this.txtCajero1.Name = "txtCajero1";
			this.txtCajero1.Size = new System.Drawing.Size(134, 20);
			this.txtCajero1.TabIndex = 4;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(102, 17);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(37, 13);
			this.label28.TabIndex = 3;
			this.label28.Text = "Cajero";
			// 
			// txtClave1
			// 
			this.txtClave1.Location = new System.Drawing.Point(29, 36);
			this.txtClave1.MaxLength = 4;
			this.txtClave1.Name = "txtClave1";
			this.txtClave1.Size = new System.Drawing.Size(58, 20);
			this.txtClave1.TabIndex = 2;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(6, 39);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(16, 13);
			this.label27.TabIndex = 1;
			this.label27.Text = "1:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(26, 17);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(34, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "Clave";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.txtRecg);
			this.groupBox7.Controls.Add(this.label33);
			this.groupBox7.Controls.Add(this.txtDesc);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Location = new System.Drawing.Point(420, 397);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(262, 64);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Descuentos y Recargos";
			// 
			// txtRecg
			// 
			this.txtRecg.Location = new System.Drawing.Point(139, 38);
			this.txtRecg.MaxLength = 5;
			this.txtRecg.Name = "txtRecg";
			this.txtRecg.Size = new System.Drawing.Size(56, 20);
			this.txtRecg.TabIndex = 5;
			this.txtRecg.TextChanged += new System.EventHandler(this.txtRecg_TextChanged);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(65, 41);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(68, 13);
			this.label33.TabIndex = 4;
			this.label33.Text = "Recargo (%):";
			// 
			// txtDesc
			// 
			this.txtDesc.Location = new System.Drawing.Point(139, 17);
			this.txtDesc.MaxLength = 5;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(56, 20);
			this.txtDesc.TabIndex = 3;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(54, 20);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(79, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "Descuento (%):";
			// 
			// button2
			// 
			this.button2.Image = global::WindowsApplication1.Properties.Resources.gtk_sort_ascending;
			this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button2.Location = new System.Drawing.Point(568, 479);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 66);
			this.button2.TabIndex = 8;
			this.button2.Text = "Enviar";
			this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Image = global::WindowsApplication1.Properties.Resources.gtk_sort_descending;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button1.Location = new System.Drawing.Point(480, 479);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 66);
			this.button1.TabIndex = 7;
			this.button1.Text = "Recibir";
			this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// Parametros
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(694, 557);
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.MaximumSize = new System.Drawing.Size(710, 595);
			this.MinimumSize = new System.Drawing.Size(710, 595);
			this.Name = "Parametros";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Parámetros";
			this.Deactivate += new System.EventHandler(this.Parametros_Deactivate);
			this.Load += new System.EventHandler(this.Parametros_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		# region Funciones
		/* Captura de parámetro de la interfaz */
		private void capturar_ParametrosInterfaz(){

			// contador is the slot index shared by parametros and parametrosT_mysql. Each block
			// writes its slot and then advances it, so adding or removing a block shifts every
			// later slot. The table inserts, the file writer and the parser would all have to
			// change to match.
			int contador = 0;
			
			// PARAM_ID=0 ( en parámetros)
			parametros[contador] = PARAM_ID + caracter_separador + "0";
			// Slot 0 (ECRID=0) appears only in parametros. parametrosT_mysql[0] stays null after
			// the Array.Clear in button2_Click, because no table stores it.
			contador++;

			// PARAM_MPRATE=1 (en parametrosT y en parámetros)
			parametros[contador] = PARAM_MPRATE + caracter_separador + txtDesc.Text;
			// The raw box text is kept; an empty box stores an empty string. In the file the line
			// then reads MPRATE= with nothing after the separator.
			parametrosT_mysql[contador] = txtDesc.Text;
			contador++;

			// PARAM_PPRATE = 2 (en parámetrosT y en parámetros)
			parametros[contador] = PARAM_PPRATE + caracter_separador + txtRecg.Text;
			parametrosT_mysql[contador] = txtRecg.Text;
			contador++;

			// PARAM_NOT_PRINT_SUB_TOTAL = 3

				//primer verificación
				if (chBox_1.Checked == true) {	
					// Slot 3: a checked box yields the line NOT PRINT SUB TOTAL=1 in parametros
					// and the string 1 in parametrosT_mysql. An unchecked box yields =0 and 0.
					parametros[contador] = PARAM_NOT_PRINT_SUB_TOTAL + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else {
					parametros[contador] = PARAM_NOT_PRINT_SUB_TOTAL + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";

				}   
				contador++;

			// PARAM_Beep_when_AC_Lost = 4

				//primer verificación
				// The box silences the alarm: a checked box sends 0, and 1 makes the alarm sound.
				if (chBox_2.Checked == false)
				{	
					parametros[contador] = PARAM_Beep_when_AC_Lost + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else {
					parametros[contador] = PARAM_Beep_when_AC_Lost + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;

			// PARAM_Wherher_force_cash_tender = 5
				if (chBox_3.Checked == true)
				{	
					parametros[contador] = PARAM_Wherher_force_cash_tender + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else 
				{
					parametros[contador] = PARAM_Wherher_force_cash_tender + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;

			// PARAM_Print_Logo = 6
				if (chBox_4.Checked == true)
				{	
					parametros[contador] = PARAM_Print_Logo + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else 
				{
					parametros[contador] = PARAM_Print_Logo + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;

			// PARAM_Enabledonation = 7
				if (chBox_5.Checked == true)
				{	
					parametros[contador] = PARAM_Enabledonation + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else 
				{
					parametros[contador] = PARAM_Enabledonation + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;

			// PARAM_Receipt_Format = 8
				if (chBox_6.Checked == true)
				{	
					parametros[contador] = PARAM_Receipt_Format + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else 
				{
					parametros[contador] = PARAM_Receipt_Format + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;

			// PARAM_Print_duplicate = 9
				if (chBox_7.Checked == true)
				{	
					// Slot 9 is the last flag. contador is 10 after this block, which is why the
					// header blocks below can also name their parametrosT_mysql slots with
					// literals.
					parametros[contador] = PARAM_Print_duplicate + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				}
				else 
				{
					parametros[contador] = PARAM_Print_duplicate + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
				}
				contador++;
				
			
			// Campos de texto de los encabezados

				// De PARAM_HEADER = 10
				// almanecando en parametrosT_mysql = 10 pará la interfaz, a partir de la posición 10

				parametros[contador] = PARAM_HEADER+"1" + caracter_separador + Header1.Text;
				// parametros is indexed by contador and parametrosT_mysql by a literal. The two
				// agree here only because the ten blocks above advanced contador from 0 to 10; the
				// same holds through slot 17.
				parametrosT_mysql[10] = Header1.Text;
			    contador++;

				// De PARAM_HEADER = 11
				// almanecando en parametrosT = 11 pará la interfaz, a partir de la posición 11

				parametros[contador] = PARAM_HEADER+"2" + caracter_separador + Header2.Text;
				parametrosT_mysql[11] = Header2.Text;
				contador++;

				// De PARAM_HEADER = 12
				// almanecando en parametrosT = 12 pará la interfaz, a partir de la posición 12

				parametros[contador] = PARAM_HEADER+"3" + caracter_separador + Header3.Text;
				parametrosT_mysql[12] = Header3.Text;
				contador++;

				// De PARAM_HEADER = 13
				// almanecando en parametrosT = 13 pará la interfaz, a partir de la posición 13

				parametros[contador] = PARAM_HEADER+"4" + caracter_separador + Header4.Text;
				parametrosT_mysql[13] = Header4.Text;
				contador++;

				// De PARAM_HEADER = 14 
				// almanecando en parametrosT = 14que corresponde a la interfaz, a partir de la posición 14

				parametros[contador] = PARAM_HEADER+"5" + caracter_separador + Header5.Text;
				parametrosT_mysql[14] = Header5.Text;
				contador++;

				// De PARAM_HEADER = 15 
				// almanecando en parametrosT = 15 que corresponde a la interfaz, a partir de la posición 15

				parametros[contador] = PARAM_HEADER+"6" + caracter_separador + Header6.Text;
				parametrosT_mysql[15] = Header6.Text;
				contador++;


			// Campos de texto del pie de página

				// de PARAM_FOOTER = 16 
				// almanecando en parametrosT = 16 que corresponde a la interfaz, a partir de la posición 16

				parametros[contador] = PARAM_FOOTER + "1" + caracter_separador + Footer1.Text;
				parametrosT_mysql[16] = Footer1.Text;
				contador++;

				// de PARAM_FOOTER = 17
				// almanecando en parametrosT = 17 que corresponde a la interfaz, a partir de la posición 17

				parametros[contador] = PARAM_FOOTER + "2" + caracter_separador + Footer2.Text;
				parametrosT_mysql[17] = Footer2.Text;
				contador++;

			// Combo de código de barras
				parametros[contador] = PARAM_BARCODE + "1" + caracter_separador + cmbBarCode0.Text;
				// Slots 18 to 27 hold the barcode choices. A combo with nothing selected gives an
				// empty string, which is stored and sent as empty.
				parametrosT_mysql[contador] = cmbBarCode0.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "2" + caracter_separador + cmbBarCode1.Text;
				parametrosT_mysql[contador] = cmbBarCode1.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "3" + caracter_separador + cmbBarCode2.Text;
				parametrosT_mysql[contador] = cmbBarCode2.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "4" + caracter_separador + cmbBarCode3.Text;
				parametrosT_mysql[contador] = cmbBarCode3.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "5" + caracter_separador + cmbBarCode4.Text;
				parametrosT_mysql[contador] = cmbBarCode4.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "6" + caracter_separador + cmbBarCode5.Text;
				parametrosT_mysql[contador] = cmbBarCode5.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "7" + caracter_separador + cmbBarCode6.Text;
				parametrosT_mysql[contador] = cmbBarCode6.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "8" + caracter_separador + cmbBarCode7.Text;
				parametrosT_mysql[contador] = cmbBarCode7.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "9" + caracter_separador + cmbBarCode8.Text;
				parametrosT_mysql[contador] = cmbBarCode8.Text;
				contador++;

				parametros[contador] = PARAM_BARCODE + "10" + caracter_separador + cmbBarCode9.Text;
				parametrosT_mysql[contador] = cmbBarCode9.Text;
				contador++;


			// Claves de los cajeros
				parametros[contador] = PARAM_CLERK_PASW + "1" + caracter_separador + txtClave1.Text;
				// Slots 28 to 31 hold the clerk passwords as typed. guardarCajeros_mysql reads
				// them as slot 27+i for clerk i.
				parametrosT_mysql[contador] = txtClave1.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "2" + caracter_separador + txtClave2.Text;
				parametrosT_mysql[contador] = txtClave2.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "3" + caracter_separador + txtClave3.Text;
				parametrosT_mysql[contador] = txtClave3.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "4" + caracter_separador + txtClave4.Text;
				parametrosT_mysql[contador] = txtClave4.Text;
				contador++;


			// Campos de texto de Nombre de los Cajeros	
				parametros[contador] = PARAM_CLERK_NAME + "1" + caracter_separador + txtCajero1.Text;
				// Slots 32 to 35 hold the clerk names. guardarCajeros_mysql pairs slot 31+i with
				// slot 27+i, so name 1 (slot 32) is stored with password 1 (slot 28).
				parametrosT_mysql[contador] = txtCajero1.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "2" + caracter_separador + txtCajero2.Text;
				parametrosT_mysql[contador] = txtCajero2.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "3" + caracter_separador + txtCajero3.Text;
				parametrosT_mysql[contador] = txtCajero3.Text;
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "4" + caracter_separador + txtCajero4.Text;
				parametrosT_mysql[contador] = txtCajero4.Text;
				contador++;


			// Campos de Impuestos
				parametros[contador] = PARAM_TaxRate + "1" + caracter_separador + Tax1.Text;
				// Slots 36 to 40 hold the taxes. The fifth one comes from Tax6, so its line key is
				// TaxRate6 while its slot is 40.
				parametrosT_mysql[contador] = Tax1.Text;
				contador++;

				parametros[contador] = PARAM_TaxRate + "2" + caracter_separador + Tax2.Text;
				parametrosT_mysql[contador] = Tax2.Text;
				contador++;

				parametros[contador] = PARAM_TaxRate + "3" + caracter_separador + Tax3.Text;
				parametrosT_mysql[contador] = Tax3.Text;
				contador++;

				parametros[contador] = PARAM_TaxRate + "4" + caracter_separador + Tax4.Text;
				parametrosT_mysql[contador] = Tax4.Text;
				contador++;

				parametros[contador] = PARAM_TaxRate + "6" + caracter_separador + Tax6.Text;
				parametrosT_mysql[contador] = Tax6.Text;
				contador++;

				
			// PARAM_Tip_Flag = 41  
				parametros[contador] = PARAM_Tip_Flag + caracter_separador + cmbHabilitaPropina.Text;
				// Slot 41 holds ENABLE or DISABLE, or an empty string when nothing is selected.
				parametrosT_mysql[contador] = cmbHabilitaPropina.Text;
				contador++;
				
			// Campo de texto de Contraste del LCD
				parametros[contador] = PARAM_LCD_DARK + caracter_separador + comboBox11.Text;
				parametrosT_mysql[contador] = comboBox11.Text;
				contador++;

			// Campo de texto de TipRate
				parametros[contador] = PARAM_Tip_Rate + caracter_separador + textTasaPropina.Text;
				// Slot 43 is the last. contador is not advanced after it, and slots 44 to 50 of
				// both arrays are left as they were, which is null after the clear in
				// button2_Click.
				parametrosT_mysql[contador] = textTasaPropina.Text;

		}

		// Carga archivo de parámetros para entregar a la impresora
		private void extraerInformacionMysql_Txt() 
		{
			// Ruta de escritura de lectura de los parámetros tomados desde la interfaz, y ordenados (Param_data_Env.txt)
			FileStream st = new FileStream(MDIParent1.directorioDeTrabajo + "\\Param_data_Env.txt",FileMode.Create,FileAccess.Write);
			// FileMode.Create replaces any earlier Param_data_Env.txt. The text is written with
			// Encoding.Default, the same encoding leerParametrosTxt_mysql uses to read
			// Param_data.txt back.
			StreamWriter rd = new StreamWriter(st,Encoding.Default);

			// The counter starts at 0, as in capturar_ParametrosInterfaz, so each value lands in the
			// same parametrosT_mysql slot that the table inserts read.
			int contador = 0;
			//parametros[1] = PARAM_ID (esto en el txt)
			// parámetros.ID
				parametros[contador] = PARAM_ID + caracter_separador + "0";
				// Each slot is written as one line right after it is set, so the file's lines
				// follow the slot order 0 to 43. The first line is always ECRID=0 and the 44th is
				// the Tip Rate line.
				rd.WriteLine(parametros[contador]); 
				contador++;

			// PARAM_MPRATE=1
				parametros[contador] = PARAM_MPRATE + caracter_separador + txtDesc.Text;				
				parametrosT_mysql[contador] = txtDesc.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

			// PARAM_PPRATE=2
				parametros[contador] = PARAM_PPRATE + caracter_separador + txtRecg.Text;
				parametrosT_mysql[contador] = txtRecg.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

			// PARAM_NOT_PRINT_SUB_TOTAL = 3

				//primer verificación
				if (chBox_1.Checked == true)
				{	
					parametros[contador] = PARAM_NOT_PRINT_SUB_TOTAL + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]);  
				}
				else {
					parametros[contador] = PARAM_NOT_PRINT_SUB_TOTAL + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}   
				contador++;

			// PARAM_Beep_when_AC_Lost = 4

				//primer verificación
				// The box silences the alarm: a checked box sends 0, and 1 makes the alarm sound.
				if (chBox_2.Checked == false)
				{	
					parametros[contador] = PARAM_Beep_when_AC_Lost + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]); 
				}
				else {
					parametros[contador] = PARAM_Beep_when_AC_Lost + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// PARAM_Wherher_force_cash_tender = 5
				if (chBox_3.Checked == true)
				{	
					parametros[contador] = PARAM_Wherher_force_cash_tender + caracter_separador + "1";
				    parametrosT_mysql[contador] = "1";
						rd.WriteLine(parametros[contador]); 
				}
				else 
				{
					parametros[contador] = PARAM_Wherher_force_cash_tender + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// PARAM_Print_Logo = 6
				if (chBox_4.Checked == true)
				{	
					parametros[contador] = PARAM_Print_Logo + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]); 
				}
				else 
				{
					parametros[contador] = PARAM_Print_Logo + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// PARAM_Enabledonation = 7
				if (chBox_5.Checked == true)
				{	
					parametros[contador] = PARAM_Enabledonation + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]); 
				}
				else 
				{
					parametros[contador] = PARAM_Enabledonation + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// PARAM_Receipt_Format = 8
				if (chBox_6.Checked == true)
				{	
					parametros[contador] = PARAM_Receipt_Format + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]); 
				}
				else 
				{
					parametros[contador] = PARAM_Receipt_Format + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// PARAM_Print_duplicate = 9
				if (chBox_7.Checked == true)
				{	
					parametros[contador] = PARAM_Print_duplicate + caracter_separador + "1";
					parametrosT_mysql[contador] = "1";
				    rd.WriteLine(parametros[contador]); 
				}
				else 
				{
					parametros[contador] = PARAM_Print_duplicate + caracter_separador + "0";
					parametrosT_mysql[contador] = "0";
					rd.WriteLine(parametros[contador]); 
				}
				contador++;

			// Campos de texto de los encabezados

				// De PARAM_HEADER = 10
				// almanecando en parametrosT_mysql = 10 pará la interfaz, a partir de la posición 10

				parametros[contador] = PARAM_HEADER+"1" + caracter_separador + Header1.Text;
				// As in capturar_ParametrosInterfaz, the header and footer slots are set by
				// literal index while parametros uses contador. The two agree at 10 to 17; for
				// example, this writes HeadMessageLine1=<Header1 text> as the file's 11th line.
				parametrosT_mysql[10] = Header1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// De PARAM_HEADER = 11
				// almanecando en parametrosT = 11 pará la interfaz, a partir de la posición 11

				parametros[contador] = PARAM_HEADER+"2" + caracter_separador + Header2.Text;
				parametrosT_mysql[11] = Header2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// De PARAM_HEADER = 12
				// almanecando en parametrosT = 12 pará la interfaz, a partir de la posición 12

				parametros[contador] = PARAM_HEADER+"3" + caracter_separador + Header3.Text;
				parametrosT_mysql[12] = Header3.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// De PARAM_HEADER = 13
				// almanecando en parametrosT = 13 pará la interfaz, a partir de la posición 13

				parametros[contador] = PARAM_HEADER+"4" + caracter_separador + Header4.Text;
				parametrosT_mysql[13] = Header4.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// De PARAM_HEADER = 14 
				// almanecando en parametrosT = 14que corresponde a la interfaz, a partir de la posición 14

				parametros[contador] = PARAM_HEADER+"5" + caracter_separador + Header5.Text;
				parametrosT_mysql[14] = Header5.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// De PARAM_HEADER = 15 
				// almanecando en parametrosT = 15 que corresponde a la interfaz, a partir de la posición 15

				parametros[contador] = PARAM_HEADER+"6" + caracter_separador + Header6.Text;
				parametrosT_mysql[15] = Header6.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;


			// Campos de texto del pie de página

				// de PARAM_FOOTER = 16 
				// almanecando en parametrosT = 16 que corresponde a la interfaz, a partir de la posición 16

				parametros[contador] = PARAM_FOOTER + "1" + caracter_separador + Footer1.Text;
				parametrosT_mysql[16] = Footer1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				// de PARAM_FOOTER = 17
				// almanecando en parametrosT = 17 que corresponde a la interfaz, a partir de la posición 17

				parametros[contador] = PARAM_FOOTER + "2" + caracter_separador + Footer2.Text;
				parametrosT_mysql[17] = Footer2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

			// Combo de código de barras
				parametros[contador] = PARAM_BARCODE + "1" + caracter_separador + cmbBarCode0.Text;
				// A barcode line looks like BarcodeType1=5 when cmbBarCode0 shows 5. The tenth,
				// BarcodeType10, comes from cmbBarCode9.
				parametrosT_mysql[contador] = cmbBarCode0.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "2" + caracter_separador + cmbBarCode1.Text;
				parametrosT_mysql[contador] = cmbBarCode1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "3" + caracter_separador + cmbBarCode2.Text;
				parametrosT_mysql[contador] = cmbBarCode2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "4" + caracter_separador + cmbBarCode3.Text;
				parametrosT_mysql[contador] = cmbBarCode3.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "5" + caracter_separador + cmbBarCode4.Text;
				parametrosT_mysql[contador] = cmbBarCode4.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "6" + caracter_separador + cmbBarCode5.Text;
				parametrosT_mysql[contador] = cmbBarCode5.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "7" + caracter_separador + cmbBarCode6.Text;
				parametrosT_mysql[contador] = cmbBarCode6.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "8" + caracter_separador + cmbBarCode7.Text;
				parametrosT_mysql[contador] = cmbBarCode7.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "9" + caracter_separador + cmbBarCode8.Text;
				parametrosT_mysql[contador] = cmbBarCode8.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_BARCODE + "10" + caracter_separador + cmbBarCode9.Text;
				parametrosT_mysql[contador] = cmbBarCode9.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;


			// Claves de los cajeros
				parametros[contador] = PARAM_CLERK_PASW + "1" + caracter_separador + txtClave1.Text;
				// Password lines take the form ClerkPswd1= followed by the text of txtClave1, up
				// to 4 characters. They are written in clerk order 1 to 4.
				parametrosT_mysql[contador] = txtClave1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "2" + caracter_separador + txtClave2.Text;
				parametrosT_mysql[contador] = txtClave2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "3" + caracter_separador + txtClave3.Text;
				parametrosT_mysql[contador] = txtClave3.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_PASW + "4" + caracter_separador + txtClave4.Text;
				parametrosT_mysql[contador] = txtClave4.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;


			// Campos de texto de Nombre de los Cajeros	
				parametros[contador] = PARAM_CLERK_NAME + "1" + caracter_separador + txtCajero1.Text;
				parametrosT_mysql[contador] = txtCajero1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "2" + caracter_separador + txtCajero2.Text;
				parametrosT_mysql[contador] = txtCajero2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "3" + caracter_separador + txtCajero3.Text;
				parametrosT_mysql[contador] = txtCajero3.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_CLERK_NAME + "4" + caracter_separador + txtCajero4.Text;
				parametrosT_mysql[contador] = txtCajero4.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;


			// Campos de Impuestos
				parametros[contador] = PARAM_TaxRate + "1" + caracter_separador + Tax1.Text;
				parametrosT_mysql[contador] = Tax1.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_TaxRate + "2" + caracter_separador + Tax2.Text;
				parametrosT_mysql[contador] = Tax2.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_TaxRate + "3" + caracter_separador + Tax3.Text;
				parametrosT_mysql[contador] = Tax3.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_TaxRate + "4" + caracter_separador + Tax4.Text;
				parametrosT_mysql[contador] = Tax4.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				parametros[contador] = PARAM_TaxRate + "6" + caracter_separador + Tax6.Text;
				parametrosT_mysql[contador] = Tax6.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

				
			// PARAM_Tip_Flag = 41  
				parametros[contador] = PARAM_Tip_Flag + caracter_separador + cmbHabilitaPropina.Text;
				parametrosT_mysql[contador] = cmbHabilitaPropina.Text;
				// Written as Tip Flag=ENABLE, Tip Flag=DISABLE, or Tip Flag= when the combo has no
				// selection.
				rd.WriteLine(parametros[contador]); 
				contador++;
				
			// Campo de texto de Contraste del LCD
				parametros[contador] = PARAM_LCD_DARK + caracter_separador + comboBox11.Text;
				parametrosT_mysql[contador] = comboBox11.Text;
				rd.WriteLine(parametros[contador]); 
				contador++;

			// Campo de texto de TipRate
				parametros[contador] = PARAM_Tip_Rate + caracter_separador + textTasaPropina.Text;
				parametrosT_mysql[contador] = textTasaPropina.Text;
				// The last line is written without advancing contador. rd.Close below flushes the
				// buffered lines and closes the underlying FileStream, so enviarParametros sees
				// the complete file.
				rd.WriteLine(parametros[contador]); 
				
		
		// Cerrando archivo Param_data_Env.txt
		rd.Close();
		}

		// Agrega un valor de texto como parámetro del comando (un valor nulo se guarda como cadena vacía)
		private static void agregarParametro(SQLiteCommand dbcmd, string nombre, string valor)
		{
			// AddWithValue binds the text by parameter name, so quotes in a header or clerk name
			// are stored as characters and not read as SQL. A null slot becomes an empty string;
			// for example, slot 43 is null when the received file ended before its 43rd line.
			dbcmd.Parameters.AddWithValue(nombre, valor == null ? "" : valor);
		}

		// guardando parámetros Parametros
		private void guardarParametrosT_mysql(){
			
			// Inserts one row with id 1, which every join query filters on. The values follow the
			// table's column order, which leerParametrosMysql_GUI reads back by position: columns
			// 1 to 7 are slots 3 to 9, columns 8 to 10 are slots 41 to 43, and columns 11 and 12
			// are slots 1 and 2.
			string consulta = "INSERT into parametros values (1, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p41, @p42, @p43, @p1, @p2)";

			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			agregarParametro(dbcmd, "@p3", parametrosT_mysql[3]);
			agregarParametro(dbcmd, "@p4", parametrosT_mysql[4]);
			agregarParametro(dbcmd, "@p5", parametrosT_mysql[5]);
			agregarParametro(dbcmd, "@p6", parametrosT_mysql[6]);
			agregarParametro(dbcmd, "@p7", parametrosT_mysql[7]);
			agregarParametro(dbcmd, "@p8", parametrosT_mysql[8]);
			agregarParametro(dbcmd, "@p9", parametrosT_mysql[9]);
			agregarParametro(dbcmd, "@p41", parametrosT_mysql[41]);
			agregarParametro(dbcmd, "@p42", parametrosT_mysql[42]);
			agregarParametro(dbcmd, "@p43", parametrosT_mysql[43]);
			agregarParametro(dbcmd, "@p1", parametrosT_mysql[1]);
			agregarParametro(dbcmd, "@p2", parametrosT_mysql[2]);
			// This is a plain insert. descargarDesdeParametrosT_mysql runs
			// eliminarParametrosT_mysql just before it, so the table holds a single row after a
			// successful save.
			int resultado = dbcmd.ExecuteNonQuery();

		}

		// guardando parámetros recibidos desde el equipo
		private void guardarParametrosT_mysqlR(){
			
			// Same statement and bindings as guardarParametrosT_mysql. Here the slots were filled
			// by leerParametrosTxt_mysql from the received file, not by the capture from the
			// controls.
			string consulta = "INSERT into parametros values (1, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p41, @p42, @p43, @p1, @p2)";

			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			agregarParametro(dbcmd, "@p3", parametrosT_mysql[3]);
			agregarParametro(dbcmd, "@p4", parametrosT_mysql[4]);
			agregarParametro(dbcmd, "@p5", parametrosT_mysql[5]);
			agregarParametro(dbcmd, "@p6", parametrosT_mysql[6]);
			agregarParametro(dbcmd, "@p7", parametrosT_mysql[7]);
			agregarParametro(dbcmd, "@p8", parametrosT_mysql[8]);
			agregarParametro(dbcmd, "@p9", parametrosT_mysql[9]);
			agregarParametro(dbcmd, "@p41", parametrosT_mysql[41]);
			agregarParametro(dbcmd, "@p42", parametrosT_mysql[42]);
			agregarParametro(dbcmd, "@p43", parametrosT_mysql[43]);
			agregarParametro(dbcmd, "@p1", parametrosT_mysql[1]);
			agregarParametro(dbcmd, "@p2", parametrosT_mysql[2]);
			int resultado = dbcmd.ExecuteNonQuery();

		}
				
		//Eliminando Registro Parametros
		private void eliminarParametrosT_mysql(){

			// Removes every row. Until the following insert runs, the join queries in the
			// leer*Mysql_GUI methods find no parameter row with id 1.
			string consulta = "DELETE from parametros";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		
		// guardando Lineas
		private void guardarLineas(){

			int indice_parametroT_mysql = 9;

			// i runs from 1 to 8 and reads slot 9+i, so line id 1 gets slot 10 (Header1) and id 8
			// gets slot 17 (Footer2). The id is concatenated into the SQL as a quoted number, and
			// only the text is bound.
			for (int i = 1; i <= 8; i++)//8 Líneas en total
			{
				string consulta = "INSERT into lineas values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta, myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[9+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				 
			
		}

		// guardando Lineas recibidas desde el equipo
		private void guardarLineasR(){

			int indice_parametroT_mysql = 9;

			// Same rows as guardarLineas, with slots 10 to 17 coming from the received file. A
			// header line the parser skipped because it was empty is stored as an empty string.
			for (int i = 1; i <= 8; i++)//8 Líneas en total
			{
				string consulta = "INSERT into lineas values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta, myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[9+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				 
			
		}
		
		//Eliminando Lineas
		private void eliminarLineas_mysql(){

			// Empties lineas before guardarLineas or guardarLineasR writes ids 1 to 8, so each id
			// appears once after a save.
			string consulta = "DELETE from lineas";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		
		//guardando parametros de Lineas
		private void guardarParLineas(){
			// Links parameter row 1 to line ids 1 to 8. leerLineasMysql_GUI reaches the lines only
			// through these link rows, so a line without a link row is not shown.
			for (int i = 1; i <= 8; i++)//8 Codigos en total
			{	
				string consulta = "INSERT into par_linea values (1,'" + i + "')";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				
				int resultado = dbcmd.ExecuteNonQuery();
			}				
		}
		//Eliminando parametros de Lineas
		private void eliminarParLineas_mysql(){

			// Cleared before guardarParLineas so the eight link rows are not added again on every
			// save.
			string consulta = "DELETE from par_linea";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando Codigos de barra
		private void guardarCodBarra(){

			int indice_parametroT_mysql = 17;

			// Barcode ids 1 to 10 read slots 18 to 27. For example, id 1 stores the value of
			// cmbBarCode0 and id 10 stores the value of cmbBarCode9.
			for (int i = 1; i <= 10; i++)//10 códigos de barras
			{
				string consulta = "INSERT into cod_barra values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[17+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				
		}

		// guardando Codigos de barra recibidos desde el equipo
		private void guardarCodBarraR(){

			int indice_parametroT_mysql = 17;

			for (int i = 1; i <= 10; i++)//10 códigos de barras
			{
				// Same rows as guardarCodBarra, with slots 18 to 27 coming from the received file.
				string consulta = "INSERT into cod_barra values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[17+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				
		}
			
		//Eliminando Codigos de barra
		private void eliminarCod_Barra_mysql(){

			// Runs before guardarCodBarra so the table ends up with one row for each id from 1 to
			// 10.
			string consulta = "DELETE from cod_barra";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando parametros de cod_barra
		private void guardarParCodBar_mysql(){
			// Link rows from parameter row 1 to barcode ids 1 to 10. The join in
			// leerCodigosBarrasMysql_GUI needs them.
			for (int i = 1; i <= 10; i++)//10 códigos de barras
			{	
				string consulta = "INSERT into par_cod_bar values (1,'" + i + "')";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				
				int resultado = dbcmd.ExecuteNonQuery();
			}				
		}

		//Eliminando parametros de cod_barra
		private void eliminarParCodBar_mysql(){

			string consulta = "DELETE from par_cod_bar";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando Impuestos
		private void guardarImpuestos_mysql(){

			int indice_parametroT_mysql= 35;

			// Tax ids 1 to 5 read slots 36 to 40. Id 5 holds the Tax6 value, and
			// leerImpuestosMysql_GUI puts the fifth row back into Tax6.
			for (int i = 1; i <= 5; i++)//5 Impuestos
			{
				string consulta = "INSERT into impuestos values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[35+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				
		}

		// guardando Impuestos recibidos desde el equipo
		private void guardarImpuestos_mysqlR(){

			int indice_parametroT_mysql= 35;

			for (int i = 1; i <= 5; i++)//5 Impuestos
			{
				// Same rows as guardarImpuestos_mysql, with slots 36 to 40 coming from the
				// received file.
				string consulta = "INSERT into impuestos values ('"+ i + "', @valor)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@valor", parametrosT_mysql[35+i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_parametroT_mysql = indice_parametroT_mysql + 1;
			}				
		}

		//Eliminando Impuestos
		private void eliminarImpuestos_mysql(){

			string consulta = "DELETE from impuestos";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando parametros de Impuestos
		private void guardarPaImp_mysql(){
			// Link rows from parameter row 1 to tax ids 1 to 5, used by the join in
			// leerImpuestosMysql_GUI.
			for (int i = 1; i <= 5; i++)//5 Impuestos
			{	
				string consulta = "INSERT into par_imp values (1,'" + i + "')";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				
				int resultado = dbcmd.ExecuteNonQuery();
			}				
		}

		//Eliminando parametros de Impuestos
		private void eliminarParImp_mysql(){

			string consulta = "DELETE from par_imp";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando Cajeros
		private void guardarCajeros_mysql(){

			int indice_param = 32; //Posición del nombre del Cajero en posición 32
			int indice_nom_param = 28; //Posición de la clave del cajero en posición 28

			// Each row is (id, name, password). Id 1 takes slot 32 as its name and slot 28 as its
			// password, and id 4 takes slots 35 and 31. leerCajerosMysql_GUI reads column 1 as the
			// name and column 2 as the password.
			for (int i = 1; i <=(4); i++)//4 Cajeros en total
			{
				string consulta = "INSERT into cajeros values ('"+ i + "', @nombre, @clave)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@nombre", parametrosT_mysql[31+i]);
				agregarParametro(dbcmd, "@clave", parametrosT_mysql[27 + i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_param = indice_param +1;
				indice_nom_param = indice_nom_param +1;			
			}				
		}

		// guardando Cajeros recibidos desde el equipo
		private void guardarCajeros_mysqlR(){

			int indice_param = 32; //Posición del nombre del Cajero en posición 32
			int indice_nom_param = 28; //Posición de la clave del cajero en posición 28

			for (int i = 1; i <=(4); i++)//4 Cajeros en total
			{
				// Same rows as guardarCajeros_mysql, with slots 28 to 35 coming from the received
				// file.
				string consulta = "INSERT into cajeros values ('"+ i + "', @nombre, @clave)";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
				agregarParametro(dbcmd, "@nombre", parametrosT_mysql[31+i]);
				agregarParametro(dbcmd, "@clave", parametrosT_mysql[27 + i]);
				
				int resultado = dbcmd.ExecuteNonQuery();
				indice_param = indice_param +1;
				indice_nom_param = indice_nom_param +1;			
			}				
		}

		//Eliminando Cajeros
		private void eliminarCajeros_mysql(){

			string consulta = "DELETE from cajeros";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// guardando parametros de Cajeros
		private void guardarParCaj_mysql(){

			for (int i = 1; i <= 4; i++)//4 Cajeros	
			{	
				// Link rows from parameter row 1 to clerk ids 1 to 4. Here the id is written
				// unquoted, while the other link inserts quote it.
				string consulta = "INSERT into par_caj values (1,"+ i + ")";
				SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());			
				int resultado = dbcmd.ExecuteNonQuery();
			}				
		}

		//Eliminando parametros de Cajeros
		private void eliminarParCaj_mysql(){

			string consulta = "DELETE from par_caj";
			SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
			int resultado = dbcmd.ExecuteNonQuery();				
		}

		// descargar hacia la base de datos los parámetros recibidos desde el equipo
		private void descargarDesdeParametrosT_mysqlR(){

				// Each table is emptied and then refilled, one pair after another as separate
				// statements. If one statement throws, the tables already handled keep their new
				// rows, and the table in progress may be left empty.
				eliminarParametrosT_mysql();
				guardarParametrosT_mysqlR();

				eliminarLineas_mysql();
				guardarLineasR();

				eliminarParLineas_mysql();
				guardarParLineas();

				eliminarCod_Barra_mysql();
				guardarCodBarraR();
				
				eliminarParCodBar_mysql();
				guardarParCodBar_mysql();

				eliminarImpuestos_mysql();
				guardarImpuestos_mysqlR();

				eliminarParImp_mysql();
				guardarPaImp_mysql();

				eliminarCajeros_mysql();
				guardarCajeros_mysqlR();

				eliminarParCaj_mysql();
				guardarParCaj_mysql();
		}
		 
		// descargar desde la interfaz hacia la base de datos		
		private void descargarDesdeParametrosT_mysql(){
				
				// Same sequence as descargarDesdeParametrosT_mysqlR. Each delete must come before
				// its insert, because every table is rebuilt with the fixed ids 1 to n that the
				// read queries index by position.
				eliminarParametrosT_mysql();
				guardarParametrosT_mysql();

				eliminarLineas_mysql();
				guardarLineas();

				eliminarParLineas_mysql();
				guardarParLineas();

				eliminarCod_Barra_mysql();
				guardarCodBarra();
				
				eliminarParCodBar_mysql();
				guardarParCodBar_mysql();

				eliminarImpuestos_mysql();
				guardarImpuestos_mysql();

				eliminarParImp_mysql();
				guardarPaImp_mysql();

				eliminarCajeros_mysql();
				guardarCajeros_mysql();

				eliminarParCaj_mysql();
				guardarParCaj_mysql();

				
		}
				
		/* Lectura para  parámetrosT_mysql */
		private void leerParametrosTxt_mysql(){
			
			// Fills parametrosT_mysql from the received file, one line per slot. It reuses the
			// instance fields lineaArchivoFuente and vectorSeparaDato for each line, and does
			// nothing when the file is absent.
			string comparador = "";

			//Si existe el Txt

			if(File.Exists(MDIParent1.directorioDeTrabajo + "\\Param_data.txt") == true)
			{

				// abriendo archivo plano
				FileStream fs = new FileStream(MDIParent1.directorioDeTrabajo + "\\Param_data.txt",FileMode.Open,FileAccess.Read);
				// Encoding.Default matches the encoding extraerInformacionMysql_Txt uses for the
				// send file.
				StreamReader sr = new StreamReader(fs,Encoding.Default);

				// CICLO en cada línea del txt para ir seleccionando el parámetro correspondiente.
				for (int i = 1; (lineaArchivoFuente = sr.ReadLine()) != null; i = i + 1)
						{
												
							// Recibiendo linea y separandola en datos
							vectorSeparaDato = lineaArchivoFuente.Split(separador);
							// separador holds only the tab character. A line 'A<TAB>B' yields B,
							// the text between the first and second tab, and a line with no tab is
							// used whole.
							if (vectorSeparaDato.Length > 1)
							{
								// Obtenemos el segundo parámetro
								comparador = (string)vectorSeparaDato.GetValue(1);
							}
							else
							{
								// entonces cargamos el primero
								comparador = (string)vectorSeparaDato.GetValue(0);
							}

                            // switch para ir rellenando cada parámetro desde el TXT
							switch (i) 
							{
								// Line i of the file fills slot i, and each offset skips the key
								// and its '=' before the value. For example, 'MPRATE=' is 7
								// characters, so 'MPRATE=5' leaves '5'.
								case 1: parametrosT_mysql[i]= comparador.Substring(7);
									break;
								case 2: parametrosT_mysql[i]= comparador.Substring(7);
									break;
								// 'NOT PRINT SUB TOTAL' is 19 characters, so Substring(20) starts
								// just after its '='.
								case 3: parametrosT_mysql[i]= comparador.Substring(20);
									break;
								// 'Beep when AC Lost' is 17 characters, plus '=' gives 18. The
								// value kept is the register's raw 0 or 1, and
								// leerParametrosMysql_GUI turns 0 into a checked chBox_2.
								case 4: parametrosT_mysql[i]= comparador.Substring(18);
									break;
								// 'Wherher force cash tender' is 25 characters, plus '=' gives 26.
								case 5: parametrosT_mysql[i]= comparador.Substring(26);
									break;
								case 6: parametrosT_mysql[i]= comparador.Substring(11);
									break;
								case 7: parametrosT_mysql[i]= comparador.Substring(15);
									break;
								case 8: parametrosT_mysql[i]= comparador.Substring(15);
									break;
								case 9:parametrosT_mysql[i]= comparador.Substring(16);
									break;
								case 10:
								case 11:
								case 12:
								case 13:
								case 14:
								case 15:
								case 16:
								// A header or footer key is 'HeadMessageLine' or 'TailMessageLine'
								// plus one digit and '=', 17 characters in all. Only these eight
								// cases accept an empty field, which leaves the slot null;
								// agregarParametro later stores it as an empty string.
								case 17: if(comparador != "")parametrosT_mysql[i]= comparador.Substring(17);
									break;
								case 18:
								case 19:
								case 20:
								case 21:
								case 22:
								case 23:
								case 24:
								case 25:
								case 26:
								// Every case outside 10 to 17 needs the field to be at least as
								// long as its offset. Otherwise Substring throws
								// ArgumentOutOfRangeException, and the receive stops before the
								// tables are rewritten.
								case 27:parametrosT_mysql[i]= comparador.Substring(12);
									break;
								case 28:
								case 29:
								case 30:
								// 'ClerkPswd' plus a digit and '=' is 11 characters. 'ClerkName'
								// has the same length, so slots 28 to 35 all use offset 11.
								case 31:parametrosT_mysql[i]= comparador.Substring(11);
									break;
								case 32:
								case 33:
								case 34:
								case 35:parametrosT_mysql[i]= comparador.Substring(11);
									break;
								case 36:
								case 37:
								case 38:
								case 39:
								// 'TaxRate' plus a digit and '=' is 9 characters, covering slots
								// 36 to 40.
								case 40:parametrosT_mysql[i]= comparador.Substring(9);
									break;
								// 'Tip Flag=' is 9 characters. The value kept is the text after
								// it, such as ENABLE.
								case 41:parametrosT_mysql[i]= comparador.Substring(9);
									break;
								// 'LCD DARK=' is 9 characters.
								case 42:parametrosT_mysql[i]= comparador.Substring(9);
									break;
								// 'Tip Rate=' is 9 characters.
								case 43:parametrosT_mysql[i]= comparador.Substring(9);
									break;
								// Lines after the 44th match no case; they are read and then
								// dropped.
								case 44:parametrosT_mysql[i]= comparador.Substring(9);
									break;
							}
						}
						// Cerrando archivo
						sr.Close();
					
			}
			
		}

		#region MOSTRAR ARCHIVOS EN MYSQL
		/* Lee desde la base de datos los parámetros y lineas para mostrarlos en la interfaz */ 
	
		private void leerParametrosGeneralMySql_GUI(){
			
			// Each reader indexes fixed row positions, so the tables must already hold the full
			// set a save writes. An empty parametros table makes Rows[0] throw
			// IndexOutOfRangeException before the other readers run.
			leerParametrosMysql_GUI();
			leerLineasMysql_GUI();
			leerCodigosBarrasMysql_GUI();
			leerImpuestosMysql_GUI();
			leerCajerosMysql_GUI();

		}


        // Mostrar parámetros Principales
		private void leerParametrosMysql_GUI(){

						// leer parametros desde la base de datos hacia la interfaz

					    string consulta = "SELECT * from parametros";
					    // SELECT * returns the columns in table order, so the reads below index
					    // them by position. Column 0 is the id, and columns 1 to 12 follow the
					    // value order of the insert in guardarParametrosT_mysql.
					    SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.crearConexion());
			  		    SQLiteDataAdapter dbda = new SQLiteDataAdapter(dbcmd);
						DataSet dbds = new DataSet();
						// Only the first row is used; after a save the table holds a single row
						// with id 1.
						dbda.Fill(dbds,"parametros");

						//Parámetro 3
						if(dbds.Tables["parametros"].Rows[0][1].ToString() == "1")
						{
								// Column 1 holds slot 3. Only the exact text 1 checks the box, and
								// any other value, including an empty string, clears it.
								chBox_1.Checked = true;
						}
						else { 
								chBox_1.Checked = false; 
						}

						//Parámetro 4
						// The table keeps the value sent to the register, where 0 means silenced.
						if(dbds.Tables["parametros"].Rows[0][2].ToString() == "0")
						{
								chBox_2.Checked = true;
						}
						else { 
								chBox_2.Checked = false; 
						}        

						//Parámetro 5
						if(dbds.Tables["parametros"].Rows[0][3].ToString() == "1")
						{
								chBox_3.Checked = true;
						}
						else {
								chBox_3.Checked = false; 
						}    

						
						//Parámetro 6
						if(dbds.Tables["parametros"].Rows[0][4].ToString() == "1")
						{
								chBox_4.Checked = true;
						}
						else { 
								chBox_4.Checked = false; 
						}    
						
						//Parámetro 7
						if(dbds.Tables["parametros"].Rows[0][5].ToString() == "1")
						{
								chBox_5.Checked = true;
						}
						else { 
								chBox_5.Checked = false; 
						}    
						

						//Parámetro 8
						if(dbds.Tables["parametros"].Rows[0][6].ToString() == "1")
						{
								chBox_6.Checked = true;
						}
						else { 
								chBox_6.Checked = false; 
						}    
						
						
						//Parámetro 9
						if(dbds.Tables["parametros"].Rows[0][7].ToString() == "1")
						{
							// Column 7 holds slot 9. The next three columns go to the combos and
							// textTasaPropina; each combo's SelectedItem matches the stored text
							// against its items by value, so ENABLE or 5 must equal an item
							// exactly.
							chBox_7.Checked = true;
						}
						else { 
							chBox_7.Checked = false; 
						}    
						
						//Parámetro 41 (Estado propina)
						cmbHabilitaPropina.SelectedItem = dbds.Tables["parametros"].Rows[0][8].ToString();
						
						//Parámetro 42
						comboBox11.SelectedItem = dbds.Tables["parametros"].Rows[0][9].ToString();

						//Parámetro 43
						textTasaPropina.Text = dbds.Tables["parametros"].Rows[0][10].ToString();
    
						//Parámetro 1
						txtDesc.Text = dbds.Tables["parametros"].Rows[0][11].ToString();
	
						//Parámetro 2
						txtRecg.Text = dbds.Tables["parametros"].Rows[0][12].ToString();
	
		}

		//Ver líneas desde la base de datos
		private void leerLineasMysql_GUI(){

						// Recargar las líneas
						string consulta = "SELECT l.* from parametros p, par_linea pl, lineas l where p.id = 1 and p.id = pl.id_par and pl.id_lin = l.id";
					    // The join keeps only the lines linked from parameter row 1 through
					    // par_linea.
					    SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
						SQLiteDataAdapter dbda = new SQLiteDataAdapter(dbcmd);
						DataSet dbds = new DataSet();
						dbda.Fill(dbds,"parametros");
						
						int cantRows = dbds.Tables[0].Rows.Count; //-> 8 líneas

						// Rows are taken by position: row 0 fills Header1 and row 7 fills Footer2,
						// matching line ids 1 to 8 as guardarLineas writes them. With fewer than
						// eight rows, the row indexer throws.
						Header1.Text = dbds.Tables["parametros"].Rows[0][1].ToString();
						Header2.Text = dbds.Tables["parametros"].Rows[1][1].ToString();
						Header3.Text = dbds.Tables["parametros"].Rows[2][1].ToString();
						Header4.Text = dbds.Tables["parametros"].Rows[3][1].ToString();
						Header5.Text = dbds.Tables["parametros"].Rows[4][1].ToString();
						Header6.Text = dbds.Tables["parametros"].Rows[5][1].ToString();
						Footer1.Text = dbds.Tables["parametros"].Rows[6][1].ToString();
						Footer2.Text = dbds.Tables["parametros"].Rows[7][1].ToString();

		}

		//Ver código de barras desde la base de datos
		private void leerCodigosBarrasMysql_GUI(){

						// Recargar códigos de barras
						string consulta = "SELECT cb.* from parametros p, par_cod_bar pcb, cod_barra cb where p.id = 1 and p.id = pcb.id_par and pcb.id_cod_bar = cb.id";
					    SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
						SQLiteDataAdapter dbda = new SQLiteDataAdapter(dbcmd);
						DataSet dbds = new DataSet();
						dbda.Fill(dbds,"codigo_barras");
																
						// Row k fills cmbBarCode k. The stored text must be one of 0 to 36 to
						// match an item, and fewer than ten rows make the indexer throw.
						cmbBarCode0.SelectedItem =  dbds.Tables["codigo_barras"].Rows[0][1].ToString();        
						cmbBarCode1.SelectedItem =  dbds.Tables["codigo_barras"].Rows[1][1].ToString();        
						cmbBarCode2.SelectedItem =  dbds.Tables["codigo_barras"].Rows[2][1].ToString();        
						cmbBarCode3.SelectedItem =  dbds.Tables["codigo_barras"].Rows[3][1].ToString();        
						cmbBarCode4.SelectedItem =  dbds.Tables["codigo_barras"].Rows[4][1].ToString();        
						cmbBarCode5.SelectedItem =  dbds.Tables["codigo_barras"].Rows[5][1].ToString();        
						cmbBarCode6.SelectedItem =  dbds.Tables["codigo_barras"].Rows[6][1].ToString();        
						cmbBarCode7.SelectedItem =  dbds.Tables["codigo_barras"].Rows[7][1].ToString();        
						cmbBarCode8.SelectedItem =  dbds.Tables["codigo_barras"].Rows[8][1].ToString();        
						cmbBarCode9.SelectedItem =  dbds.Tables["codigo_barras"].Rows[9][1].ToString();        
						
		}

		//Ver impuestos desde la base de datos
		private void leerImpuestosMysql_GUI(){

						// Recargar Impuestos
						string consulta = "SELECT i.* from parametros p, par_imp pi, impuestos i where p.id = 1 and p.id = pi.id_par and pi.id_imp = i.id";
					    SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
						SQLiteDataAdapter dbda = new SQLiteDataAdapter(dbcmd);
						DataSet dbds = new DataSet();
						dbda.Fill(dbds,"impuestos");
						

						// Rows 0 to 4 go to Tax1, Tax2, Tax3, Tax4 and then Tax6, matching tax ids
						// 1 to 5 from guardarImpuestos_mysql.
						Tax1.Text = dbds.Tables["impuestos"].Rows[0][1].ToString();
						Tax2.Text = dbds.Tables["impuestos"].Rows[1][1].ToString();
						Tax3.Text = dbds.Tables["impuestos"].Rows[2][1].ToString();
						Tax4.Text = dbds.Tables["impuestos"].Rows[3][1].ToString();
						Tax6.Text = dbds.Tables["impuestos"].Rows[4][1].ToString();
					
		}

		//Ver cajeros desde la base de datos
		private void leerCajerosMysql_GUI(){

						// Recargar Cajeros
						string consulta = "SELECT c.* from parametros p, par_caj pc, cajeros c where p.id = 1 and p.id = pc.id_par and pc.id_caj = c.id";
					    SQLiteCommand dbcmd = new SQLiteCommand(consulta,myconexion_p_BD.getConexion());
						SQLiteDataAdapter dbda = new SQLiteDataAdapter(dbcmd);
						DataSet dbds = new DataSet();
						dbda.Fill(dbds,"cajeros");

						// An empty result leaves the clerk boxes as they are. A result with one to
						// three rows still reaches Rows[3] and throws.
						if(dbds.Tables[0].Rows.Count != 0){

							txtCajero1.Text = dbds.Tables["cajeros"].Rows[0][1].ToString();
							txtClave1.Text = dbds.Tables["cajeros"].Rows[0][2].ToString();

							txtCajero2.Text = dbds.Tables["cajeros"].Rows[1][1].ToString();
							txtClave2.Text = dbds.Tables["cajeros"].Rows[1][2].ToString();

							txtCajero3.Text = dbds.Tables["cajeros"].Rows[2][1].ToString();
							txtClave3.Text = dbds.Tables["cajeros"].Rows[2][2].ToString();

							txtCajero4.Text = dbds.Tables["cajeros"].Rows[3][1].ToString();
							txtClave4.Text = dbds.Tables["cajeros"].Rows[3][2].ToString();
						}
					
		}

		#endregion
		
		
		#region Métodos de transferencia
		
		//Enviar hacia R5X
		private void enviarParametros(){

			MDIParent1.crearObjeto();
			// The form is disabled for the whole transfer. While DoEvents below keeps messages
			// flowing, clicks on Enviar or Recibir cannot start a second transfer.
			this.Enabled = false;
			int status;
			bool exito;
			int l_Ret;

			// Both progress forms are created up front and closed at the end whichever branch ran.
			// fr_est is shown only during connection set-up.
			frmTransf2 fr_est=new frmTransf2();
			frmTransf f5l=new frmTransf(MDIParent1.modelomaquina, "enviarParametros",objeto_util);

			// numeroAuxiliar is tested twice. The first test sets up the connection when it is not
			// 3; the second test runs after registraComunicacion, so the transfer goes ahead in
			// this same call only if the value is 3 by then.
			if ( MDIParent1.numeroAuxiliar != 3 ){
				fr_est.Show();
				fr_est.Refresh();
				fr_est.Update();

				status = MDIParent1.registraComunicacion(MDIParent1.numerodemaquina, MDIParent1.nombredepuerto);
			}

            if ( MDIParent1.numeroAuxiliar == 3 ) {
				fr_est.Close();
				// The send file is converted to hex before transfer. If the conversion fails, nothing
				// is transferred and the error is shown.
				exito = ParamTxtToHex(MDIParent1.directorioDeTrabajo + "\\Param_data_Env.txt",MDIParent1.directorioDeTrabajo + "\\Param_data_Env.hex",MDIParent1.directorioDeTrabajo + "\\Param_data_Env.err",false);
				if ( exito ) {
	                // Blocks the form's thread for one second between the conversion and the
	                // transfer.
	                System.Threading.Thread.Sleep( 1000 );
					l_Ret = TransDnParam(MDIParent1.numerodemaquina, MDIParent1.directorioDeTrabajo + "\\Param_data_Env.hex", MDIParent1.directorioDeTrabajo + "\\Param_data_Env.log");
					f5l.Show();
					f5l.Refresh();
					f5l.Update();
					f5l.timerf.Enabled = true;
					f5l.timerf.Start();

					// Spins, pumping window messages, until timerf.Enabled turns false. Nothing in
					// this method clears it, so the loop ends only when that happens elsewhere.
					while ( f5l.timerf.Enabled ) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
				else {
					MessageBox.Show("No se pudieron preparar los parámetros para la máquina. Revise los datos e intente nuevamente", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}	

			fr_est.Close(); 
			f5l.Close(); 
	
			// Closes the connection and resets numeroAuxiliar to 0 on both branches, so the next
			// send starts again at the set-up test.
			MDIParent1.cierraComunicacion();
			this.Enabled = true;
			MDIParent1.numeroAuxiliar = 0;
		}

		//Recibir desde R5X hacia Parámetros de la base de datos
		private void recibirParametros(){
			
			MDIParent1.crearObjeto();
			this.Enabled = false;
			int status;
			bool exito;
			int l_Ret;

			frmTransf2 fr_est=new frmTransf2();
			frmTransf f5l=new frmTransf(MDIParent1.modelomaquina, "recibirParametros",objeto_util);
			// A Param_data.txt left by an earlier receive is removed, so only this receive's is read.
			File.Delete(MDIParent1.directorioDeTrabajo + "\\Param_data.txt");

			// Same two-step test of numeroAuxiliar as in enviarParametros: set-up first, then the
			// transfer when the value is 3.
			if ( MDIParent1.numeroAuxiliar != 3 ) {
				fr_est.Show();
				fr_est.Refresh();
				fr_est.Update();
				status = MDIParent1.registraComunicacion(MDIParent1.numerodemaquina, MDIParent1.nombredepuerto);
			}

			if ( MDIParent1.numeroAuxiliar == 3 ) {
				fr_est.Close();
				// The upload writes Param_data.hex. Only after the wait loop, and only if the upload
				// succeeded, is it converted to Param_data.txt, which leerParametrosTxt_mysql then parses.
				l_Ret = TransUpParam(MDIParent1.numerodemaquina, MDIParent1.directorioDeTrabajo + "\\Param_data.hex", MDIParent1.directorioDeTrabajo + "\\Param_data.log");
                // Here the one-second pause comes after the upload call; in enviarParametros it
                // comes before the transfer.
                System.Threading.Thread.Sleep(1000);
				f5l.Show();
				f5l.Refresh();
				f5l.Update();
				f5l.timerf.Enabled = true;
				f5l.timerf.Start();

				// Waits as in enviarParametros. The conversion to Param_data.txt runs only after
				// this loop ends and only when l_Ret is 0.
				while ( f5l.timerf.Enabled ) {
					System.Windows.Forms.Application.DoEvents();
				}

				//Convertir el archivo Param_data.hex recibido en Param_data.txt
				if ( l_Ret == 0 ) exito = ParamHexToTxt(MDIParent1.directorioDeTrabajo + "\\Param_data.hex",MDIParent1.directorioDeTrabajo + "\\Param_data.txt",MDIParent1.directorioDeTrabajo + "\\Param_data.log",true);

			}
			
			fr_est.Close(); 
			f5l.Close(); 

			// Closes the connection and resets numeroAuxiliar to 0, as at the end of
			// enviarParametros.
			MDIParent1.cierraComunicacion();
			this.Enabled = true;
			MDIParent1.numeroAuxiliar = 0;

		}
		#endregion
		
		/* Botón para recibir parámetros */
		private void button1_Click_1(object sender, System.EventArgs e)
		{
					
			/* Recibir y actualizar parámetros desde R5X hasta la base de datos y txt */
			recibirParametros();

			// The slots are cleared, as in button2_Click, so no value from the last send or receive
			// is kept.
			Array.Clear(parametrosT_mysql,0,parametrosT_mysql.Length);
		
			// If the transfer did not produce Param_data.txt, nothing was received and the tables
			// are left as they are.
			leerParametrosTxt_mysql();
			// Writes whatever leerParametrosTxt_mysql put in the slots. A slot the file did not
			// reach is null and is stored as an empty string; the GUI reload that follows shows
			// the tables either way.
			if(File.Exists(MDIParent1.directorioDeTrabajo + "\\Param_data.txt") == true) descargarDesdeParametrosT_mysqlR();
		
			// Obtener parámetros desde la base de datos
			// Leer parámetros generales, lineas, impuestos, codigo de barras y cajeros
			leerParametrosGeneralMySql_GUI();
		}
		
		
		
		
		/* Botón para Enviar parámetros */
		private void button2_Click(object sender, System.EventArgs e)
		{

			/* Vaciando Arrays */		
			Array.Clear(parametrosT_mysql,0,parametrosT_mysql.Length);
			// Both arrays are cleared, and then only slots 0 to 43 are written. The capture must
			// run before descargarDesdeParametrosT_mysql, because the table inserts read
			// parametrosT_mysql. extraerInformacionMysql_Txt then refills the same slots from the
			// same controls and writes the file that enviarParametros converts and sends.
			Array.Clear(parametros,0,parametros.Length);

			/* Lee los parámetros de la interfaz */
			capturar_ParametrosInterfaz();
		
			/* Actualizar base de datos con los valores de la interfaz */
			descargarDesdeParametrosT_mysql();

			/* Escribe los parámetros de la interfaz en el archivo Param_data_Env.txt */
			extraerInformacionMysql_Txt();

			/* Enviar parámetros desde archivo Param_data_Env.txt hacia el equipo */
			enviarParametros();	 

		}


		/* Cargando interfaz de Parámetros */
		private void Parametros_Load(object sender, System.EventArgs e)
		{
			/* se carga todas las variables según la base de datos */
			leerParametrosGeneralMySql_GUI();	

			/* Se cancela el menú contextual por defecto en todos los cuadros de texto */
			Header1.ContextMenu=new System.Windows.Forms.ContextMenu();
			// Header1 above and every box below get an empty ContextMenu, so right-clicking shows
			// no cut, copy or paste menu. Keyboard shortcuts in the boxes are not affected.
			Header2.ContextMenu=new System.Windows.Forms.ContextMenu();
			Header3.ContextMenu=new System.Windows.Forms.ContextMenu();
			Header4.ContextMenu=new System.Windows.Forms.ContextMenu();
			Header5.ContextMenu=new System.Windows.Forms.ContextMenu();
			Header6.ContextMenu=new System.Windows.Forms.ContextMenu();

			Footer1.ContextMenu=new System.Windows.Forms.ContextMenu();
			Footer2.ContextMenu=new System.Windows.Forms.ContextMenu();

			Tax1.ContextMenu=new System.Windows.Forms.ContextMenu();
			Tax2.ContextMenu=new System.Windows.Forms.ContextMenu();
			Tax3.ContextMenu=new System.Windows.Forms.ContextMenu();
			Tax4.ContextMenu=new System.Windows.Forms.ContextMenu();
			Tax6.ContextMenu=new System.Windows.Forms.ContextMenu();

			txtClave1.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtClave2.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtClave3.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtClave4.ContextMenu=new System.Windows.Forms.ContextMenu();

			txtCajero1.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtCajero2.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtCajero3.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtCajero4.ContextMenu=new System.Windows.Forms.ContextMenu();

			txtDesc.ContextMenu=new System.Windows.Forms.ContextMenu();
			txtRecg.ContextMenu=new System.Windows.Forms.ContextMenu();
		}

		private void txtRecg_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion
				
	}
	
}
