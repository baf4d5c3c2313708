/*
 * Drives the administration pages through a Navegador session the way a user would: each test
 * opens a page, posts a button with field values, then checks the status message, grid rows or
 * list options that come back. Every test starts from a reset site and a logged-in browser, so ids
 * such as company 1 or provider 1 are the ones a fresh site hands out. Validation cases break one
 * rule per post. Later posts set only the fields they change and rely on values from earlier posts
 * staying in the form.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SyleRo.Tests
{
    /// <summary>
    /// Classes in the Sitio collection share one Sitio instance, and xUnit runs them one after
    /// another. This matters because each constructor resets that single site.
    /// </summary>
    [Collection("Sitio")]
    public class AdministracionTests
    {
        private readonly Navegador navegador = new Navegador();

        /// <summary>
        /// xUnit builds a new instance for every test, so each test begins on a freshly reset site
        /// with its own logged-in browser.
        /// </summary>
        public AdministracionTests(Sitio sitio)
        {
            sitio.Reiniciar();
            navegador.Ingresar();
        }

        [Fact]
        public void UnaEmpresaSeCreaSeBuscaYSeEdita()
        {
            navegador.Abrir("Empresa.aspx").Pulsar("btnNuevo");

            // Required fields are checked in order: name, then access code, then e-mail. Each post
            // fixes the previous fault and leaves exactly one rule broken.
            navegador.Pulsar("btnGuardar", "txt_codigoAcceso", "ACME");
            Assert.Equal("El Nombre es Requerido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_nombre", "Acme", "txt_codigoAcceso", "");
            Assert.Equal("El código de acceso es Requerido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_codigoAcceso", "ACME", "txt_email", "acme.com");
            Assert.Equal("El E-mail no es válido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_email", "info@acme.com");
            Assert.Equal("Empresa almacenada con éxito.", navegador.Mensaje);

            // The search text "acm" finds the stored "ACME" because names are kept in upper case;
            // columns 1, 2 and 4 show name, access code and e-mail.
            navegador.Pulsar("butBusca", "txt_busNombre", "acm");
            string[] acme = Assert.Single(navegador.Filas("gv_datos"));
            Assert.Equal(new[] { "ACME", "ACME", "info@acme.com" }, new[] { acme[1], acme[2], acme[4] });

            navegador.Disparar("gv_datos", "Select$0");
            Assert.Equal("ACME", navegador.Valor("txt_nombre"));
            // Passing null for cbx_estaActivo clears the box, so the company is saved inactive. It
            // then drops out of the grid and is found again only when cbx_buscarActivos is cleared
            // too.
            navegador.Pulsar("btnGuardar", "txt_nombre", "Acme Norte", "cbx_estaActivo", null);
            Assert.Equal("Empresa almacenada con éxito.", navegador.Mensaje);
            Assert.DoesNotContain(navegador.Filas("gv_datos"), f => f[0] == acme[0]);
            navegador.Pulsar("butBusca", "txt_busNombre", "acm", "cbx_buscarActivos", null);
            string[] editada = Assert.Single(navegador.Filas("gv_datos"));
            // The edited row keeps the original id in column 0, shows the new name in upper case,
            // and reads "0" in column 5 for inactive.
            Assert.Equal(new[] { acme[0], "ACME NORTE", "0" }, new[] { editada[0], editada[1], editada[5] });
        }

        [Fact]
        public void UnaSubEmpresaSeCreaConLogoSeEditaYGuardaSuConfiguracion()
        {
            // Otra empresa con el código que tendrá la sub-empresa, que sigue en la suya al editarla.
            navegador.Abrir("Empresa.aspx").Pulsar("btnNuevo").Pulsar("btnGuardar", "txt_nombre", "Acme", "txt_codigoAcceso", "ACME");
            navegador.Abrir("SubEmpresa.aspx").Disparar("lst_busEmpresa", "", "lst_busEmpresa", "1").Pulsar("btnNuevo");
            // The .gif upload is rejected by its format. The other fields set here stay in the
            // form for the next post, which only swaps the file.
            navegador.Subir("btnGuardar", "fuArchivo", "logo.gif", new byte[] { 1 }, "ddl_empresa", "1", "txt_nombre", "Norte", "txt_direccion", "Calle 1");
            Assert.Equal("El formato del archivo debe ser jpg o png.", navegador.Mensaje);

            navegador.Subir("btnGuardar", "fuArchivo", "logo.png", new byte[] { 1, 2, 3 });
            Assert.Equal("Sub-Empresa almacenada con éxito.", navegador.Mensaje);
            // The row is found by name rather than by position, and its index is reused for the
            // Select$ and Config$ row commands below.
            int fila = navegador.Filas("gvDatos").FindIndex(f => f[1] == "NORTE");
            string[] norte = navegador.Filas("gvDatos")[fila];
            // The logo is written to src/img/emp/<id>.png under the site root with the uploaded
            // bytes unchanged. Deleting it stops a stale file from lingering into later runs.
            string logo = Path.Combine(Sitio.Raiz, "src", "img", "emp", norte[0] + ".png");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(logo));
            File.Delete(logo);

            navegador.Disparar("gvDatos", "Select$" + fila);
            Assert.Equal("CALLE 1", navegador.Valor("txt_direccion"));
            // The sub-company got id 2, the same id as the company created first, yet the company
            // drop-down must still read "1".
            Assert.Equal(new[] { "2", "1" }, new[] { norte[0], navegador.Valor("ddl_empresa") });
            navegador.Pulsar("btnGuardar", "txt_direccion", "Calle 2");
            Assert.Equal("CALLE 2", navegador.Filas("gvDatos")[fila][3]);

            // The Config$ row command takes the browser to SubEmpresaConfig.aspx for that
            // sub-company.
            navegador.Disparar("gvDatos", "Config$" + fila);
            Assert.Equal("SubEmpresaConfig.aspx", navegador.Url);
            navegador.Pulsar("btnGuardar", "cbx_manejaVoluetria", "on", "cbx_validaEan", "on");
            Assert.Equal("Datos almacenados con éxito.", navegador.Mensaje);

            // Reopening the page and picking the sub-company reloads its stored settings. The two
            // saved boxes read "on", and the untouched one reads null.
            navegador.Abrir("SubEmpresaConfig.aspx").Disparar("ddl_SubEmpresa", "", "ddl_SubEmpresa", norte[0]);
            Assert.Equal("on", navegador.Valor("cbx_manejaVoluetria"));
            Assert.Equal("on", navegador.Valor("cbx_validaEan"));
            Assert.Null(navegador.Valor("cbx_solicitaProveedor"));
        }

        [Fact]
        public void UnPerfilSeCreaYSeLeAsignaYQuitaUnaPagina()
        {
            navegador.Abrir("Perfil.aspx").Pulsar("btnNuevo");
            navegador.Disparar("img_pasarUno", "");
            // Assigning a page before the profile is saved only produces this message.
            Assert.Equal("Por favor guarde el Perfil antes de asignar una Página.", navegador.Mensaje);

            navegador.Pulsar("btnGuardar", "txt_nombre", "Auditor", "txt_area", "Control");
            Assert.Equal("Perfil almacenado con éxito.", navegador.Mensaje);
            // A new profile starts with all 14 pages available and none assigned.
            Assert.Equal(14, navegador.Opciones("lb_paginasDisponibles").Count);
            Assert.Empty(navegador.Opciones("lb_paginasAsignadas"));

            // Moving option key 4 makes it appear in the assigned list with the label "Perfiles",
            // leaving 13 available.
            navegador.Disparar("img_pasarUno", "", "lb_paginasDisponibles", "4");
            Assert.Equal("Perfiles", Assert.Single(navegador.Opciones("lb_paginasAsignadas")).Value);
            Assert.Equal(13, navegador.Opciones("lb_paginasDisponibles").Count);

            navegador.Disparar("img_regresarUno", "", "lb_paginasAsignadas", "4");
            Assert.Empty(navegador.Opciones("lb_paginasAsignadas"));
        }

        [Fact]
        public void UnProveedorSeCreaYSeEdita()
        {
            navegador.Abrir("Proveedor.aspx").Pulsar("btnNuevo");
            // Provider rules are checked in order: name, RUC, address, e-mail. Each post fixes the
            // previous fault and introduces the next.
            navegador.Pulsar("btnGuardar", "txt_rucPrv", "1790011", "txt_direccion", "Av. 1");
            Assert.Equal("El Nombre es Requerido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_descripcionPrv", "Papelera", "txt_rucPrv", "");
            Assert.Equal("El RUC es Requerido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_rucPrv", "1790011", "txt_direccion", "");
            Assert.Equal("La dirección del proveedor es Requerida.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_direccion", "Av. 1", "txt_email", "ventas@");
            Assert.Equal("El correo del proveedor debe ser un email válido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_email", "ventas@papelera.com");
            // The message carries the new provider's id, which is 1 on a reset site.
            Assert.Equal("Proveedor 1 creado con éxito.", navegador.Mensaje);
            // Guardar otra vez con el formulario abierto actualiza el proveedor recién creado.
            navegador.Pulsar("btnGuardar", "txt_codigoHomologacion", "PAP");
            Assert.Equal("Proveedor 1 actualizado con éxito.", navegador.Mensaje);

            // Closing the form ends the edit, so Select$0 reloads the saved provider from the
            // grid. The description comes back in upper case, while the address and e-mail keep
            // their case.
            navegador.Pulsar("btnCerrar").Disparar("gv_datos", "Select$0");
            Assert.Equal("PAPELERA", navegador.Valor("txt_descripcionPrv"));
            navegador.Pulsar("btnGuardar", "txt_telefono", "022345678");
            Assert.Equal("Proveedor 1 actualizado con éxito.", navegador.Mensaje);
            navegador.Pulsar("btnCerrar");
            Assert.Equal(new[] { "1", "PAPELERA", "1790011", "Av. 1", "ventas@papelera.com" }, navegador.Filas("gv_datos").Single().Take(5));
        }
    }
}
