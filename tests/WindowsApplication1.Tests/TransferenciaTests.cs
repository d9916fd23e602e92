using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class TransferenciaTests : PruebaConFormularios
    {
        // Carpeta de la memoria de los registros del sustituto de CR5XCn, con un registro en COM1 o sin él.
        static string PrepararRegistros(string carpeta, bool registroEnCom1)
        {
            string registros = Path.Combine(carpeta, "registros");
            Directory.CreateDirectory(registroEnCom1 ? Path.Combine(registros, "COM1") : registros);
            Environment.SetEnvironmentVariable("CR5XCN_REGISTERS", registros);
            return registros;
        }

        static void Rellenar(Parametros parametros, string linea, string tasa, string codigo, string cajero, bool marcado)
        {
            Entorno.Campo<TextBox>(parametros, "Header1").Text = linea;
            Entorno.Campo<TextBox>(parametros, "Tax1").Text = tasa;
            Entorno.Campo<ComboBox>(parametros, "cmbBarCode0").SelectedItem = codigo;
            Entorno.Campo<TextBox>(parametros, "txtCajero1").Text = cajero;
            Entorno.Campo<CheckBox>(parametros, "chBox_1").Checked = marcado;
            Entorno.Campo<CheckBox>(parametros, "chBox_7").Checked = marcado;
        }

        [Fact]
        public void EnviarLlevaLosParametrosAlRegistroYRecibirLosTraeDeVuelta()
        {
            string carpeta = Entorno.Preparar();
            string registros = PrepararRegistros(carpeta, true);
            Parametros parametros = (Parametros)Entorno.AbrirDesdeMenu("parametrosToolStripMenuItem");

            Rellenar(parametros, "MI TIENDA", "12", "3", "ANA", true);
            Entorno.Campo<Button>(parametros, "button2").PerformClick();

            Assert.Equal("MI TIENDA", Entorno.Consultar("SELECT linea FROM lineas WHERE id = 1"));
            Assert.Contains("HeadMessageLine1=MI TIENDA", File.ReadAllLines(Path.Combine(carpeta, "Param_data_Env.txt")));
            Assert.True(File.Exists(Path.Combine(registros, "COM1", "ECR1.hex")));

            Rellenar(parametros, "OTRA", "7", "5", "LUIS", false);
            Entorno.Ejecutar("UPDATE lineas SET linea = 'OTRA'; UPDATE impuestos SET valor = '7'; UPDATE cod_barra SET valor = '5';"
                + "UPDATE cajeros SET nombre = 'LUIS'; UPDATE parametros SET imprimir_subtotal = '0', imprimir_duplicado = '0';");
            Entorno.Campo<Button>(parametros, "button1").PerformClick();

            Assert.Equal("MI TIENDA", Entorno.Consultar("SELECT linea FROM lineas WHERE id = 1"));
            Assert.Equal("12", Entorno.Consultar("SELECT valor FROM impuestos WHERE id = 1"));
            Assert.Equal("3", Entorno.Consultar("SELECT valor FROM cod_barra WHERE id = 1"));
            Assert.Equal("ANA", Entorno.Consultar("SELECT nombre FROM cajeros WHERE id = 1"));
            Assert.Equal("1", Entorno.Consultar("SELECT imprimir_subtotal FROM parametros"));
            Assert.Equal("1", Entorno.Consultar("SELECT imprimir_duplicado FROM parametros"));
            Assert.Contains("HeadMessageLine1=MI TIENDA", File.ReadAllLines(Path.Combine(carpeta, "Param_data.txt")));
            Assert.Equal("MI TIENDA", Entorno.Campo<TextBox>(parametros, "Header1").Text);
            Assert.True(Entorno.Campo<CheckBox>(parametros, "chBox_7").Checked);

            // El registro se queda sin parámetros: la subida falla y no vale lo recibido antes.
            File.Delete(Path.Combine(registros, "COM1", "ECR1.hex"));
            Entorno.Ejecutar("UPDATE lineas SET linea = 'OTRA'");
            Entorno.Campo<Button>(parametros, "button1").PerformClick();

            Assert.Equal("OTRA", Entorno.Consultar("SELECT linea FROM lineas WHERE id = 1"));
            Assert.Equal("12", Entorno.Consultar("SELECT valor FROM impuestos WHERE id = 1"));
        }

        [Fact]
        public void SinRegistroEnElPuertoNoSeTransfiereNadaYElProgramaSigue()
        {
            string carpeta = Entorno.Preparar();
            string registros = PrepararRegistros(carpeta, false);
            Parametros parametros = (Parametros)Entorno.AbrirDesdeMenu("parametrosToolStripMenuItem");

            Entorno.Campo<TextBox>(parametros, "Tax1").Text = "12";
            Entorno.Campo<Button>(parametros, "button2").PerformClick();
            Entorno.Campo<Button>(parametros, "button1").PerformClick();

            Assert.False(File.Exists(Path.Combine(carpeta, "Param_data_Env.hex")));
            Assert.False(File.Exists(Path.Combine(carpeta, "Param_data.hex")));
            Assert.Empty(Directory.GetFileSystemEntries(registros));
            Assert.True(parametros.Enabled);
            // Sin nada recibido, las tablas guardan lo enviado.
            Assert.Equal("12", Entorno.Consultar("SELECT valor FROM impuestos WHERE id = 1"));
        }

        [Fact]
        public void SiNoSePuedePrepararElArchivoDelRegistroNoSeEnviaNadaYSeAvisa()
        {
            string carpeta = Entorno.Preparar();
            string registros = PrepararRegistros(carpeta, true);
            // Donde va el archivo hexadecimal hay una carpeta: no se puede escribir.
            Directory.CreateDirectory(Path.Combine(carpeta, "Param_data_Env.hex"));
            Parametros parametros = (Parametros)Entorno.AbrirDesdeMenu("parametrosToolStripMenuItem");

            Assert.Equal(new[] { "Información del sistema" }, Entorno.AceptarMensajes(Entorno.Campo<Button>(parametros, "button2").PerformClick));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(registros, "COM1")));
            Assert.True(parametros.Enabled);
        }

        [Fact]
        public void UnaOperacionDeDepartamentosQuedaIncompletaAlEmpezarYCompletaAlAcabarSuTiempo()
        {
            string carpeta = Entorno.Preparar();
            string estados = Path.Combine(carpeta, "ultimos_estados.txt");
            frmTransf transferencia = new frmTransf("CR68AF", "enviarDepartamentos", new claseutil());

            transferencia.Show();
            Assert.Equal("incompleto", File.ReadAllLines(estados)[1].Split('\t')[0]);

            // enviarDepartamentos dura 100 pasos del temporizador; el siguiente lo detiene.
            for (int paso = 0; paso <= 100; paso++)
            {
                transferencia.timer1_Tick(null, EventArgs.Empty);
            }
            Assert.False(transferencia.timerf.Enabled);
            Assert.Equal("completo", File.ReadAllLines(estados)[1].Split('\t')[0]);
        }
    }
}
