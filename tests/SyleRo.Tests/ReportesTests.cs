/*
 * Report page tests that share the running site and start every test from fresh data. Each test is
 * logged in as the seeded user and has the ImpresionTests import already loaded, so every report
 * sees the same consumption rows. Filters are changed through Pulsar or Disparar with name/value
 * pairs. Tables are read through Filas, where each row is an array of cell strings. The last test
 * closes a month and adds a sub-company, then checks that each report's cycle list follows the
 * chosen sub-company.
 */
using System.Linq;
using Xunit;

namespace SyleRo.Tests
{
    [Collection("Sitio")]
    public class ReportesTests
    {
        private readonly Navegador navegador = new Navegador();

        public ReportesTests(Sitio sitio)
        {
            // The order matters: reset the database, log in, then import the consumption rows that
            // every count below relies on.
            sitio.Reiniciar();
            navegador.Ingresar();
            ImpresionTests.Importar(navegador);
        }

        [Fact]
        public void ElReporteDeConsumosSeFiltraPorUsuarioSubsidioYLimiteDeHojas()
        {
            navegador.Abrir("RepConsumos.aspx");
            Assert.Equal(6, navegador.Filas("dt_consumos").Count);
            Assert.Equal(new[] { "ADMIN", "informe.docx", "2026-12-01 09:15", "HP-01", "A4 BN", "10", "0.5" }, navegador.Filas("dt_consumos")[0]);
            // Column 5 of dt_costos holds the cost total per user and page type. The same four
            // totals show up in the general consumption and cost history reports.
            Assert.Equal(new[] { "2.5", "1", "1.85", "3" }, navegador.Filas("dt_costos").Select(f => f[5]));

            navegador.Pulsar("butBusca", "txt_usuario", "PER");
            Assert.Equal(new[] { "factura.pdf", "catalogo.pdf", "contrato.docx" }, navegador.Filas("dt_consumos").Select(f => f[1]));

            // The name/value pairs also clear txt_usuario, so the "PER" search no longer applies
            // and only the sheet-limit checkbox filters the rows.
            navegador.Disparar("cbx_limiteHojas", "", "txt_usuario", "", "cbx_limiteHojas", "on");
            Assert.Equal(new[] { "manual.pdf", "contrato.docx" }, navegador.Filas("dt_consumos").Select(f => f[1]));

            // This selects the first row of the justification grid and justifies it, and the saved
            // reason is marked as subsidised. That is why the subsidised filter below returns
            // exactly one row.
            navegador.Abrir("Justificacion.aspx").Disparar("ctl02$cb_select", "", "ctl02$cb_select", "on").Pulsar("ctl02$btnJustifica");
            navegador.Pulsar("btnGrabar", "txt_motivo", "Capacitación", "cb_subsidiado", "on");
            navegador.Abrir("RepConsumos.aspx").Disparar("cbx_subsidiados", "", "cbx_subsidiados", "on");
            Assert.Equal("informe.docx", Assert.Single(navegador.Filas("dt_consumos"))[1]);
        }

        [Fact]
        public void ElReporteGeneralDeConsumosSumaPorUsuario()
        {
            navegador.Abrir("RepGeneralConsumos.aspx");

            // Each row is user, count, sheets and cost. For example, ADMIN has 2 + 1 = 3 rows, 50
            // + 4 = 54 sheets and 2.5 + 1 = 3.5, while JPEREZ has 37 + 12 = 49 sheets and 1.85 + 3
            // = 4.85.
            Assert.Equal(new[] { new[] { "ADMIN", "3", "54", "3.5" }, new[] { "JPEREZ", "3", "49", "4.85" } }, navegador.Filas("dt_general"));
            Assert.Equal(new[] { "2.5", "1", "1.85", "3" }, navegador.Filas("dt_costos").Select(f => f[5]));
        }

        [Fact]
        public void ElHistorialDeCostosSumaPorUsuarioYTipoDePagina()
        {
            navegador.Abrir("RepGeneralCostos.aspx");

            // Cost is sheets times unit price, for example 50 × 0.05 = 2.5 and 12 × 0.25 = 3.
            Assert.Equal(new[]
            {
                new[] { "ADMIN", "A4 BN", "2", "50", "0.05", "2.5" },
                new[] { "ADMIN", "A4 COLOR", "1", "4", "0.25", "1" },
                new[] { "JPEREZ", "A4 BN", "2", "37", "0.05", "1.85" },
                new[] { "JPEREZ", "A4 COLOR", "1", "12", "0.25", "3" },
            }, navegador.Filas("dt_costos"));
        }

        [Fact]
        public void LosPagosIndividualesSonSoloLosDelUsuarioQueIngreso()
        {
            navegador.Abrir("RepIndividualPagos.aspx");

            // Only ADMIN rows appear because ADMIN is the user who logged in. Their totals equal
            // ADMIN's two rows in the cost history.
            Assert.Equal(new[] { "ADMIN", "ADMIN" }, navegador.Filas("dt_costos").Select(f => f[0]));
            Assert.Equal(new[] { "2.5", "1" }, navegador.Filas("dt_costos").Select(f => f[5]));
        }

        [Fact]
        public void UnCicloCerradoApareceEnLaListaYSuReporteMuestraSusCifras()
        {
            navegador.Abrir("CierreMes.aspx").Pulsar("btnProcesoManual");

            navegador.Abrir("RepGeneralConsumos.aspx");
            // After the manual close, the current cycle shows no rows, so the closed figures are
            // reachable only through the new ddl_ciclo option.
            Assert.Empty(navegador.Filas("dt_general"));
            // Opciones yields key/value pairs: index 0 is the current-cycle entry and index 1 the
            // closed cycle, whose text must begin with "Cierre ".
            var ciclo = navegador.Opciones("ddl_ciclo")[1];
            Assert.Equal("Ciclo actual", navegador.Opciones("ddl_ciclo")[0].Value);
            Assert.StartsWith("Cierre ", ciclo.Value);

            // Posting the option's key selects the closed cycle, which brings back both users.
            navegador.Disparar("ddl_ciclo", "", "ddl_ciclo", ciclo.Key);
            Assert.Equal(new[] { "ADMIN", "JPEREZ" }, navegador.Filas("dt_general").Select(f => f[0]));

            // BODEGA SUR queda primera, sin ciclos; al elegir MATRIZ cada reporte carga los ciclos de MATRIZ.
            navegador.Abrir("SubEmpresa.aspx").Pulsar("btnNuevo").Pulsar("btnGuardar", "ddl_empresa", "1", "txt_nombre", "Bodega Sur", "txt_direccion", "Calle 1");
            foreach (string reporte in new[] { "RepConsumos.aspx", "RepGeneralConsumos.aspx", "RepGeneralCostos.aspx", "RepIndividualPagos.aspx" })
            {
                // The new first sub-company has only its single cycle entry. Switching
                // ddl_subEmpresa to value 1 must reload the list so that it ends with the same
                // closed cycle, key and text alike.
                Assert.Single(navegador.Abrir(reporte).Opciones("ddl_ciclo"));
                navegador.Disparar("ddl_subEmpresa", "", "ddl_subEmpresa", "1");
                Assert.Equal(ciclo, navegador.Opciones("ddl_ciclo").Last());
            }
        }
    }
}
