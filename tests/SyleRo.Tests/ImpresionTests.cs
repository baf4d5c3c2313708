/*
 * Exercises page-type costs, import parameters, file-load settings, spreadsheet import,
 * justification of printed documents and month closing. Most tests import a sample workbook
 * through Importar, which copies it to a fresh temporary path, stores that path in the load
 * settings and runs the manual process. The imported prints then show up on the justification and
 * closing pages. Each test starts from a reset site with a logged-in browser, so the counts, ids
 * and totals below come from the seed data plus the sample workbooks.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace SyleRo.Tests
{
    [Collection("Sitio")]
    public class ImpresionTests
    {
        private readonly Navegador navegador = new Navegador();

        public ImpresionTests(Sitio sitio)
        {
            sitio.Reiniciar();
            navegador.Ingresar();
        }

        /// <summary>
        /// Deja el archivo de muestra en una carpeta temporal, pone su ruta en los parámetros de
        /// carga y pulsa el proceso manual; devuelve la ruta.
        /// </summary>
        internal static string Importar(Navegador navegador, string muestra = "consumos.xlsx")
        {
            // A Guid in "N" format (32 hex digits, no hyphens) gives each call its own folder, so
            // copies never collide. The copy is always named consumos.xlsx, whichever sample it
            // came from.
            string ruta = Path.Combine(Path.GetTempPath(), "sylero-" + Guid.NewGuid().ToString("N"), "consumos.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(ruta));
            File.Copy(Path.Combine(AppContext.BaseDirectory, "datos", muestra), ruta);
            // The load settings accept a new path only after btnEditar; saving stores the path
            // that the manual process then reads.
            navegador.Abrir("CargaArchivo.aspx").Pulsar("btnEditar").Pulsar("btnGuardar", "txt_path", ruta);
            navegador.Pulsar("btnProcesoManual");
            // The returned path lets callers check whether the import consumed the file or left it
            // in place.
            return ruta;
        }

        [Fact]
        public void UnTipoDePaginaSeAsignaSeQuitaYGuardaSuCosto()
        {
            navegador.Abrir("Costo.aspx");
            // On a reset site, page type 3 is the only unassigned one.
            Assert.Equal("3", navegador.Opciones("lb_paginasDisponibles").Single().Key);

            navegador.Disparar("img_pasarUno", "", "lb_paginasDisponibles", "3");
            Assert.Empty(navegador.Opciones("lb_paginasDisponibles"));
            // Once it is assigned, the grid lists all three types, read from column 2 in grid
            // order.
            Assert.Equal(new[] { "A3 BN", "A4 BN", "A4 COLOR" }, navegador.Filas("gvTiposPaginas").Select(f => f[2]));

            // Returning key 3 restores the single available option and drops the grid back to two
            // rows.
            navegador.Disparar("img_regresarUno", "", "lb_paginaAsignado", "3");
            Assert.Equal("3", navegador.Opciones("lb_paginasDisponibles").Single().Key);
            Assert.Equal(2, navegador.Filas("gvTiposPaginas").Count);

            navegador.Disparar("gvTiposPaginas", "Select$0");
            Assert.Equal("BN", navegador.Valor("txt_homologa"));
            // An empty homologation is rejected on its own, before any cost is saved.
            navegador.Pulsar("btnGuardar", "txt_homologa", "");
            Assert.Equal("La homologación es requerida.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_homologa", "BYN", "txt_costo", "0.07");
            Assert.Equal("Modificado con éxito.", navegador.Mensaje);
            // The first six cells of row 0 show the type's code and description beside the saved
            // homologation BYN and cost 0.07.
            Assert.Equal(new[] { "1", "1", "A4 BN", "Hoja A4 blanco y negro", "BYN", "0.07" }, navegador.Filas("gvTiposPaginas")[0].Take(6));

            // BODEGA SUR queda primera en la lista; al pasar a MATRIZ se ven las listas de MATRIZ.
            navegador.Abrir("SubEmpresa.aspx").Pulsar("btnNuevo").Pulsar("btnGuardar", "ddl_empresa", "1", "txt_nombre", "Bodega Sur", "txt_direccion", "Calle 1");
            navegador.Abrir("Costo.aspx").Disparar("ddl_subEmpresa", "", "ddl_subEmpresa", "1");
            Assert.Equal("3", navegador.Opciones("lb_paginasDisponibles").Single().Key);
            // MATRIZ still has types 1 and 2 assigned and type 3 available, the state left after
            // type 3 was returned.
            Assert.Equal(new[] { "1", "2" }, navegador.Opciones("lb_paginaAsignado").Select(o => o.Key));
        }

        [Fact]
        public void UnParametroDeImportacionSeAsignaSeQuitaYGuardaSuHomologacion()
        {
            navegador.Abrir("Parametro.aspx");
            // Only parameter 7 starts unassigned. Once assigned, it is the seventh row, index 6.
            Assert.Equal("7", navegador.Opciones("lb_parametroDisponibles").Single().Key);

            navegador.Disparar("img_pasarUno", "", "lb_parametroDisponibles", "7");
            Assert.Equal(7, navegador.Opciones("lb_parametroAsignado").Count);
            navegador.Disparar("gvParametros", "Select$6");
            Assert.Equal("COPIAS_RIM", navegador.Valor("txt_nombre"));
            navegador.Pulsar("btnGuardar", "txt_nombre", "");
            Assert.Equal("El Nombre es requerido.", navegador.Mensaje);
            navegador.Pulsar("btnGuardar", "txt_nombre", "COPIAS_RIM", "txt_homologacion", "Copias");
            Assert.Equal("Modificado con éxito.", navegador.Mensaje);
            // Cells 1 to 4 of row 6 show id 7, the name, and the homologation "Copias" twice.
            Assert.Equal(new[] { "7", "COPIAS_RIM", "Copias", "Copias" }, navegador.Filas("gvParametros")[6].Skip(1).Take(4));

            navegador.Disparar("img_regresarUno", "", "lb_parametroAsignado", "7");
            // Returning the parameter leaves six rows and makes 7 the only available option again.
            Assert.Equal(6, navegador.Filas("gvParametros").Count);
            Assert.Equal("7", navegador.Opciones("lb_parametroDisponibles").Single().Key);
        }

        [Fact]
        public void LosParametrosDeCargaSeEditanYCadaCampoEsRequerido()
        {
            navegador.Abrir("CargaArchivo.aspx");
            Assert.Contains("Última carga: No se han cargado archivos.", navegador.Texto);

            // Every save leaves edit mode, even a rejected one, so each post presses btnEditar
            // first. Fields are required in order: path, schedule, interval.
            navegador.Pulsar("btnEditar").Pulsar("btnGuardar", "txt_path", "");
            Assert.Equal("El path es necesario.", navegador.Mensaje);
            navegador.Pulsar("btnEditar").Pulsar("btnGuardar", "txt_path", "/datos/log.xlsx", "txt_horario", "");
            Assert.Equal("El Horario es requerido.", navegador.Mensaje);
            navegador.Pulsar("btnEditar").Pulsar("btnGuardar", "txt_horario", "06:30", "txt_intervalo", "");
            Assert.Equal("El intervalo es requerido.", navegador.Mensaje);
            navegador.Pulsar("btnEditar").Pulsar("btnGuardar", "txt_intervalo", "15", "cbx_automatico", "on");
            Assert.Equal("Editado con éxito.", navegador.Mensaje);

            // Reopening the page shows the stored values, with the automatic box read back as
            // "on".
            navegador.Abrir("CargaArchivo.aspx");
            Assert.Equal(new[] { "/datos/log.xlsx", "06:30", "15", "on" },
                new[] { navegador.Valor("txt_path"), navegador.Valor("txt_horario"), navegador.Valor("txt_intervalo"), navegador.Valor("cbx_automatico") });
        }

        [Fact]
        public void ElArchivoSeImportaYSusRegistrosLleganALaJustificacion()
        {
            // La hoja configurada (Hoja1) es la segunda del libro.
            string ruta = Importar(navegador, "consumos_dos_hojas.xlsx");

            // On success the source file is deleted, and the last-load line shows a date and time
            // in yyyy-MM-dd HH:mm:ss form.
            Assert.Equal("Documento procesado con éxito.", navegador.Mensaje);
            Assert.False(File.Exists(ruta));
            Assert.Matches(@"Última carga: \d{4}-\d\d-\d\d \d\d:\d\d:\d\d", navegador.Texto);

            navegador.Abrir("Justificacion.aspx");
            // The three documents appear in file order. In cells 2 to 9 of the first row, 10 pages
            // at 0.05 give 0.5, and the footer sums all three documents to 3.50.
            Assert.Equal(new[] { "informe.docx", "presentacion.pptx", "manual.pdf" }, navegador.Filas("gvJustificaciones").Select(f => f[3]));
            Assert.Equal(new[] { "ADMIN", "informe.docx", "2026-12-01 09:15", "HP-01", "A4 BN", "10", "0.05", "0.5" },
                navegador.Filas("gvJustificaciones")[0].Skip(2).Take(8));
            Assert.Contains("Documentos 3 Costo total 3.50", navegador.Texto);

            // The last-load date is kept per sub-company: value 1 shows the import, while the new
            // Bodega Sur, value 2, shows none.
            navegador.Abrir("SubEmpresa.aspx").Pulsar("btnNuevo").Pulsar("btnGuardar", "ddl_empresa", "1", "txt_nombre", "Bodega Sur", "txt_direccion", "Calle 1");
            navegador.Abrir("CargaArchivo.aspx").Disparar("ddl_subEmpresa", "", "ddl_subEmpresa", "1");
            Assert.Matches(@"Última carga: \d{4}-\d\d-\d\d", navegador.Texto);
            navegador.Disparar("ddl_subEmpresa", "", "ddl_subEmpresa", "2");
            Assert.Contains("Última carga: No se han cargado archivos.", navegador.Texto);
        }

        [Fact]
        public void UnUsuarioSinControlTotalVeLosParametrosYLaCargaDeSuSubEmpresa()
        {
            // The stored hash is the Base64 SHA-256 of the password followed by the upper-case
            // user name, "Clave123" + "JPEREZ". The next call gives profile 1 to user 2.
            ServicioTests.CrearUsuario(Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes("Clave123JPEREZ"))));
            ServicioTests.Llamar("fn_insertaActualizaPerfilesUsuario", "<ai_codigoUsuario>2</ai_codigoUsuario><ai_codigoPerfil>1</ai_codigoPerfil><ab_estaActivo>true</ab_estaActivo>");
            // A second Navegador logs in as JPEREZ, while the constructor's admin browser is left
            // as it was.
            Navegador usuario = new Navegador().Ingresar("JPEREZ", "Clave123");

            Assert.Equal("7", usuario.Abrir("Parametro.aspx").Opciones("lb_parametroDisponibles").Single().Key);
            usuario.Abrir("CargaArchivo.aspx");
            // No import runs in this test, so the path and the empty load history are the values
            // the site starts with.
            Assert.Equal("/tmp/sylero/consumos.xlsx", usuario.Valor("txt_path"));
            Assert.Contains("Última carga: No se han cargado archivos.", usuario.Texto);
        }

        [Fact]
        public void UnArchivoQueFaltaOConOtroEncabezadoNoSeImporta()
        {
            string ruta = Importar(navegador, "consumos_otro_encabezado.xlsx");
            // A workbook with different headers is refused and left in place. Because the stored
            // path still points at it, deleting the file and pressing the process again reports
            // the missing path.
            Assert.Equal("Campos erroneos.", navegador.Mensaje);
            Assert.True(File.Exists(ruta));

            File.Delete(ruta);
            navegador.Pulsar("btnProcesoManual");
            Assert.Equal("No se encontro el archivo especificado: " + ruta, navegador.Mensaje);
            // Neither failure adds any prints to justify.
            Assert.Empty(navegador.Abrir("Justificacion.aspx").Filas("gvJustificaciones"));
        }

        [Fact]
        public void UnaImpresionYLuegoUnLoteSeJustificanConMotivo()
        {
            Importar(navegador);
            navegador.Abrir("Justificacion.aspx");

            // ctl02 is the first data row's naming container in the grid, so this ticks and
            // justifies only the first print.
            navegador.Disparar("ctl02$cb_select", "", "ctl02$cb_select", "on").Pulsar("ctl02$btnJustifica");
            // A motive made of a single space counts as empty.
            navegador.Pulsar("btnGrabar", "txt_motivo", " ");
            Assert.Equal("Debe ingresar un motivo.", navegador.Mensaje);
            navegador.Pulsar("btnGrabar", "txt_motivo", "Informe para gerencia");
            Assert.Equal("Justificado con éxito.", navegador.Mensaje);
            Assert.Equal(new[] { "presentacion.pptx", "manual.pdf" }, navegador.Filas("gvJustificaciones").Select(f => f[3]));
            // Two prints remain, and the total drops from 3.50 to 3.00 by the first print's 0.5.
            Assert.Contains("Documentos 2 Costo total 3.00", navegador.Texto);

            navegador.Pulsar("btnJustificar");
            // Pressing the batch button with nothing ticked only produces a warning.
            Assert.Equal("Debe seleccionar al menos un consumo para justificar.", navegador.Mensaje);
            // The header box ticks every row, so the batch covers both remaining prints, marked as
            // subsidised.
            navegador.Disparar("cb_selectHeader", "", "cb_selectHeader", "on").Pulsar("btnJustificar");
            navegador.Pulsar("btnGrabar", "txt_motivo", "Capacitación", "cb_subsidiado", "on");
            Assert.Equal("Lote justificado con éxito.", navegador.Mensaje);
            Assert.Empty(navegador.Filas("gvJustificaciones"));
            Assert.Contains("Documentos 0 Costo total 0.00", navegador.Texto);

            // Showing justified prints lists all three. Batch motives are stored with the prefix
            // "Justificación por lote ".
            navegador.Disparar("cbx_buscarJustificados", "", "cbx_buscarJustificados", "on");
            Assert.Equal(new[] { "Informe para gerencia", "Justificación por lote Capacitación", "Justificación por lote Capacitación" },
                navegador.Filas("gvJustificaciones").Select(f => f[7]));
        }

        [Fact]
        public void ElMesSeCierraYNoHayQueCerrarDosVeces()
        {
            Importar(navegador);

            // The first close succeeds. The second finds nothing left to close, and the imported
            // prints no longer appear for justification.
            navegador.Abrir("CierreMes.aspx").Pulsar("btnProcesoManual");
            Assert.Equal("Mes cerrado correctamente.", navegador.Mensaje);
            navegador.Pulsar("btnProcesoManual");
            Assert.Equal("No existen registros para cerrar.", navegador.Mensaje);
            Assert.Empty(navegador.Abrir("Justificacion.aspx").Filas("gvJustificaciones"));
        }
    }
}
