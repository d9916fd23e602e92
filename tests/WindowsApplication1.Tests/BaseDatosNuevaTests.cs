using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class BaseDatosNuevaTests : PruebaConFormularios
    {
        static List<IDictionary<string, object>> Hoja(string libro, string nombre)
        {
            return MiniExcel.Query(libro, false, nombre).Cast<IDictionary<string, object>>().ToList();
        }

        [Fact]
        public void GuardarExportaCadaTablaASuHojaEnLaCarpetaDeLaBaseDeDatos()
        {
            string carpeta = Entorno.Preparar();
            Entorno.Ejecutar("INSERT INTO plu VALUES (1, '7790001', 'AZUCAR', '150', '2', '20');"
                + "INSERT INTO departamentos VALUES (1, '2', 'ALMACEN', '0', '999', '1');"
                + "INSERT INTO teclado VALUES (1, '5', '7790001', 'PLU', 'AZUCAR', 'ROJO');"
                + "INSERT INTO cajeros VALUES (1, 'ANA', '11');"
                + "UPDATE lineas SET linea = 'MI TIENDA' WHERE id = 1; UPDATE cod_barra SET valor = '7' WHERE id = 1;"
                + "UPDATE parametros SET imprimir_subtotal = '1', recargo = '3';");
            BaseDatosNueva formulario = (BaseDatosNueva)Entorno.AbrirDesdeMenu("baseDatosNuevaToolStripMenuItem");
            Entorno.Campo<TextBox>(formulario, "textBox1").Text = "copia";

            Entorno.AceptarMensajes(Entorno.Campo<Button>(formulario, "button1").PerformClick);

            Assert.True(formulario.IsDisposed);
            string libro = Path.Combine(carpeta, "QuanotraManager2", "copia.xlsx");
            Assert.Equal(new[] { "PLU", "DPTO", "TECL", "PARAM", "LIN", "CAJ", "CB" }, MiniExcel.GetSheetNames(libro));
            List<IDictionary<string, object>> plu = Hoja(libro, "PLU");
            Assert.Equal(new object[] { "BARCODE", "NOMBRE", "PRECIO", "DEP", "STOCK" }, plu[0].Values);
            Assert.Equal(new object[] { "7790001", "AZUCAR", "150", "2", "20" }, plu[1].Values);
            Assert.Equal(new object[] { "2", "ALMACEN", "0", "999", "1" }, Hoja(libro, "DPTO")[1].Values);
            Assert.Equal(new object[] { "5", "7790001", "PLU", "AZUCAR", "ROJO" }, Hoja(libro, "TECL")[1].Values);
            List<IDictionary<string, object>> param = Hoja(libro, "PARAM");
            Assert.Equal("ID", param[0]["A"]);
            Assert.Equal(new object[] { "1", "1", "1", "0", "0", "0", "0", "0", "DISABLE", "1", "0", "0", "3" }, param[1].Values);
            Assert.Equal(new object[] { "1", "MI TIENDA" }, Hoja(libro, "LIN")[1].Values);
            Assert.Equal(new object[] { "1", "ANA", "11" }, Hoja(libro, "CAJ")[1].Values);
            Assert.Equal(new object[] { "1", "7" }, Hoja(libro, "CB")[1].Values);
        }

        [Fact]
        public void UnNombreVacioNoGuardaNadaYCerrarCierraElFormulario()
        {
            string carpeta = Entorno.Preparar();
            BaseDatosNueva formulario = (BaseDatosNueva)Entorno.AbrirDesdeMenu("baseDatosNuevaToolStripMenuItem");

            Entorno.Campo<Button>(formulario, "button1").PerformClick();
            Assert.False(formulario.IsDisposed);
            Assert.Equal(new[] { "quanotra.s3db" }, Directory.GetFiles(Path.Combine(carpeta, "QuanotraManager2")).Select(Path.GetFileName));

            Entorno.Campo<Button>(formulario, "button2").PerformClick();
            Assert.True(formulario.IsDisposed);
        }
    }
}
