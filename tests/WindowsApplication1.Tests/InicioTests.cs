using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class InicioTests : PruebaConFormularios
    {
        [Fact]
        public void ControlDeAccesoAbreLaVentanaPrincipalQueAbreSusFormulariosYAlCerrarseTerminaElPrograma()
        {
            Entorno.Preparar();
            Control_de_Acceso acceso = new Control_de_Acceso();
            acceso.Show();

            Entorno.Campo<Button>(acceso, "button1").PerformClick();
            MDIParent1 principal = Application.OpenForms.OfType<MDIParent1>().Single();
            Assert.True(principal.Visible);
            Assert.False(acceso.Visible);

            Entorno.Campo<ToolStripMenuItem>(principal, "parametrosToolStripMenuItem").PerformClick();
            Assert.IsType<Parametros>(principal.ActiveMdiChild);
            Entorno.Campo<ToolStripMenuItem>(principal, "baseDatosNuevaToolStripMenuItem").PerformClick();
            Assert.IsType<BaseDatosNueva>(principal.ActiveMdiChild);

            Entorno.Campo<ToolStripMenuItem>(principal, "salirToolStripMenuItem").PerformClick();
            Assert.True(acceso.IsDisposed);
        }
    }
}
