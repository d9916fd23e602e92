using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class ParametrosTests : PruebaConFormularios
    {
        [Fact]
        public void MuestraLoQueGuardaLaBaseDeDatos()
        {
            Entorno.Preparar();
            Entorno.Ejecutar("UPDATE lineas SET linea = 'MI TIENDA' WHERE id = 1; UPDATE lineas SET linea = 'GRACIAS' WHERE id = 7;"
                + "UPDATE impuestos SET valor = '12' WHERE id = 2; UPDATE cod_barra SET valor = '7' WHERE id = 10;"
                + "UPDATE parametros SET imprimir_logo = '1', propina = 'ENABLE', descuento = '5';"
                + "INSERT INTO cajeros VALUES (1, 'ANA', '11'), (2, 'LUIS', '22'), (3, '', ''), (4, '', '');"
                + "INSERT INTO par_caj VALUES (1, 1), (1, 2), (1, 3), (1, 4);");

            Parametros parametros = (Parametros)Entorno.AbrirDesdeMenu("parametrosToolStripMenuItem");

            Assert.Equal("MI TIENDA", Entorno.Campo<TextBox>(parametros, "Header1").Text);
            Assert.Equal("GRACIAS", Entorno.Campo<TextBox>(parametros, "Footer1").Text);
            Assert.Equal("12", Entorno.Campo<TextBox>(parametros, "Tax2").Text);
            Assert.Equal("7", Entorno.Campo<ComboBox>(parametros, "cmbBarCode9").Text);
            Assert.True(Entorno.Campo<CheckBox>(parametros, "chBox_4").Checked);
            Assert.False(Entorno.Campo<CheckBox>(parametros, "chBox_3").Checked);
            Assert.Equal("ENABLE", Entorno.Campo<ComboBox>(parametros, "cmbHabilitaPropina").Text);
            Assert.Equal("5", Entorno.Campo<TextBox>(parametros, "txtDesc").Text);
            Assert.Equal("LUIS", Entorno.Campo<TextBox>(parametros, "txtCajero2").Text);
            Assert.Equal("22", Entorno.Campo<TextBox>(parametros, "txtClave2").Text);
        }
    }
}
