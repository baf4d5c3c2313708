/*
 * Login tests that share one running site through the Sitio collection. Each test starts from
 * fresh seeded data because the constructor calls Reiniciar. Each test then drives its own
 * Navegador and checks the page it ends on, the welcome and menu text, or the error message.
 */
using Xunit;

namespace SyleRo.Tests
{
    [Collection("Sitio")]
    public class IngresoTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// Navegador and no session carries over from an earlier test.
        /// </summary>
        private readonly Navegador navegador = new Navegador();

        public IngresoTests(Sitio sitio)
        {
            // This runs before every test and deletes the database file so the service recreates
            // the seeded data, which means rows written by an earlier test are gone.
            sitio.Reiniciar();
        }

        [Fact]
        public void ElUsuarioSembradoIngresaAInicioConSuMenuPorGrupos()
        {
            navegador.Ingresar();

            Assert.Equal("Inicio.aspx", navegador.Url);
            string texto = navegador.Texto;
            Assert.Contains("Bienvenido, ADMINISTRADOR GENERAL", texto);
            // Each group heading is expected to be followed directly by its page names, all in one
            // space-separated run of the page text.
            Assert.Contains("Administración Empresas Sub-empresas Configuración sub-empresa Perfiles Proveedores", texto);
            Assert.Contains("Impresión Tipos de páginas Parámetros de carga Carga de archivo Justificación Cierre de mes", texto);
            Assert.Contains("Reportes Consumos Consumos generales Historial de costos Pagos individuales", texto);
        }

        /// <summary>
        /// Each row leaves out or spoils one field. The last expected message has no "Error: "
        /// prefix, and since the comparison is exact, that difference has to stay.
        /// </summary>
        [Theory]
        [InlineData("", "Admin123", "DEMO", "Error: El usuario es requerido.")]
        [InlineData("ADMIN", "", "DEMO", "Error: La clave es requerida.")]
        [InlineData("ADMIN", "Admin123", "", "Error: El Código Empresarial es requerido.")]
        [InlineData("ADMIN", "Admin123", "OTRA", "Error: No se reconoce el código empresarial.")]
        [InlineData("ADMIN", "mala", "DEMO", "Error: La clave ingresada es incorrecta.")]
        [InlineData("NADIE", "Admin123", "DEMO", "No se encontro el usuario en la empresa ingresada.")]
        public void CadaFaltaDaSuMensajeYSeQuedaEnElIngreso(string usuario, string clave, string codigoEmpresarial, string mensaje)
        {
            navegador.Ingresar(usuario, clave, codigoEmpresarial);

            Assert.Equal("Login.aspx", navegador.Url);
            Assert.Equal(mensaje, navegador.Mensaje);
        }

        [Fact]
        public void UnaPaginaAbiertaSinIngresarLlevaAlIngreso()
        {
            // No Ingresar call comes first, so there is no session, and the test expects to be
            // sent to Login.aspx.
            navegador.Abrir("Inicio.aspx");

            Assert.Equal("Login.aspx", navegador.Url);
        }
    }
}
