/*
 * Covers password recovery and change from the login page, plus the About page. The recovery
 * e-mail is read back from the service's pickup folder, and its temporary password is pulled out
 * by pattern. The test then follows that password through a forced change until only the new one
 * works. The constructor resets the site but does not log in, because these flows start logged
 * out.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SyleRo.Tests
{
    [Collection("Sitio")]
    public class ClaveTests
    {
        private readonly Navegador navegador = new Navegador();

        public ClaveTests(Sitio sitio)
        {
            sitio.Reiniciar();
        }

        /// <summary>El último correo que el servicio dejó en su carpeta de recogida.</summary>
        internal static string UltimoCorreo()
        {
            // Picks the newest .eml by last write time in UTC. If there are no files, Last throws
            // InvalidOperationException and the calling test fails there.
            return File.ReadAllText(new DirectoryInfo(Path.Combine(Sitio.Raiz, "stubs", "WS_Template", "correo"))
                .GetFiles("*.eml").OrderBy(f => f.LastWriteTimeUtc).Last().FullName);
        }

        [Fact]
        public void LaClaveRecuperadaSirveUnaVezYHayQueCambiarla()
        {
            navegador.Abrir("Login.aspx").Pulsar("bnt_recuperaClave");
            Assert.Equal("LoginReset.aspx", navegador.Url);
            navegador.Pulsar("btn_recuperar", "txt_codigoEmpresarial", "DEMO", "txt_acceso", "admin");
            Assert.Equal("Se envió una clave temporal al correo del usuario.", navegador.Mensaje);
            string correo = UltimoCorreo();
            Assert.Contains("To: admin@demo.local", correo);
            // Captures the run of non-space characters after "Clave temporal: ". If that text is
            // missing, the group is empty and the logins below fail.
            string temporal = Regex.Match(correo, @"Clave temporal: (\S+)").Groups[1].Value;

            // The default login now fails, which shows that recovery replaced the old password
            // rather than adding a second one.
            Assert.Equal("Error: La clave ingresada es incorrecta.", navegador.Ingresar().Mensaje);
            navegador.Ingresar("ADMIN", temporal);
            Assert.Equal("CambioClave.aspx", navegador.Url);
            navegador.Pulsar("btn_cambiar", "txt_clave", "", "txt_confirmaClave", "");
            Assert.Equal("Error: La nueva clave es requerida.", navegador.Mensaje);
            navegador.Pulsar("btn_cambiar", "txt_clave", "Nueva2026", "txt_confirmaClave", "Nueva2027");
            Assert.Equal("Error: La clave y su confirmación no coinciden.", navegador.Mensaje);
            navegador.Pulsar("btn_cambiar", "txt_clave", "Nueva2026", "txt_confirmaClave", "Nueva2026");
            Assert.Equal("Inicio.aspx", navegador.Url);
            // Once the change is done, CambioClave.aspx sends the browser back to Login.aspx.
            Assert.Equal("Login.aspx", navegador.Abrir("CambioClave.aspx").Url);

            // After the change the temporary password no longer works; only the new one logs in.
            Assert.Equal("Error: La clave ingresada es incorrecta.", navegador.Ingresar("ADMIN", temporal).Mensaje);
            Assert.Equal("Inicio.aspx", navegador.Ingresar("ADMIN", "Nueva2026").Url);
        }

        [Fact]
        public void RecuperarLaClavePideUsuarioYEmpresaYAvisaSiNoExiste()
        {
            navegador.Abrir("LoginReset.aspx");
            // Checks run in order: user first, then company code, then whether the user exists in
            // that company.
            navegador.Pulsar("btn_recuperar", "txt_codigoEmpresarial", "DEMO");
            Assert.Equal("Error: El usuario es requerido.", navegador.Mensaje);
            navegador.Pulsar("btn_recuperar", "txt_codigoEmpresarial", "", "txt_acceso", "ADMIN");
            Assert.Equal("Error: El Código Empresarial es requerido.", navegador.Mensaje);
            navegador.Pulsar("btn_recuperar", "txt_codigoEmpresarial", "DEMO", "txt_acceso", "NADIE");
            Assert.Equal("Error: No se encontró el usuario en la empresa ingresada.", navegador.Mensaje);
        }

        [Fact]
        public void AcercaDeMuestraElNombreDelSitio()
        {
            navegador.Ingresar().Abrir("About.aspx");

            Assert.Contains("Acerca de SyleRo - Control de impresiones", navegador.Texto);
        }
    }
}
