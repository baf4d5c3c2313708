/*
 * Calls the SOAP service directly over HTTP for operations that no page uses, and checks the XML
 * replies. Llamar builds the envelope, posts it, fails the test on a non-success status and
 * returns the raw reply text. CrearUsuario wraps one such call and is also available to other test
 * classes. The single test chains its calls in a fixed order, because later calls read what
 * earlier ones saved, such as user code 2 and its profile assignment.
 */
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace SyleRo.Tests
{
    /// <summary>
    /// Las operaciones del cliente SOAP que ninguna página llama, enviadas como las envía el cliente
    /// (acción http://tempuri.org/operación, parámetros envueltos en el espacio de nombres tempuri).
    /// </summary>
    [Collection("Sitio")]
    public class ServicioTests
    {
        /// <summary>
        /// One static HttpClient is reused by every call and every test instance.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();

        public ServicioTests(Sitio sitio)
        {
            sitio.Reiniciar();
        }

        internal static string Llamar(string operacion, string parametros)
        {
            // The operation name becomes both the opening and closing body element. Because
            // parametros is inserted as is, without escaping, callers must pass well-formed XML
            // fragments.
            StringContent sobre = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Body><" + operacion + " xmlns=\"http://tempuri.org/\">" + parametros + "</" + operacion + "></soap:Body></soap:Envelope>", Encoding.UTF8, "text/xml");
            // The SOAPAction value is itself wrapped in double quotes and is built from the same
            // operation name.
            sobre.Headers.Add("SOAPAction", "\"http://tempuri.org/" + operacion + "\"");
            // This blocks on .Result, so a connection failure surfaces as an AggregateException
            // rather than a failed assertion.
            HttpResponseMessage respuesta = http.PostAsync(Sitio.UrlServicio, sobre).Result;
            // The operation name serves as the assertion message, so a failure names the call that
            // failed.
            Assert.True(respuesta.IsSuccessStatusCode, operacion);
            return respuesta.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Crea el usuario JPEREZ de MATRIZ, sin control total, con el resumen de clave dado.</summary>
        internal static string CrearUsuario(string clave)
        {
            // Code 0 together with company 1 and sub-company 1 is sent. The reply carries the
            // resulting user code inside fn_insertaActualizaUsuarioResult.
            return Llamar("fn_insertaActualizaUsuario", "<ai_codigo>0</ai_codigo><ai_codigoEmpresa>1</ai_codigoEmpresa>" +
                "<ai_codigoSubEmpresa>1</ai_codigoSubEmpresa><as_identificacion>0102</as_identificacion><as_nombre>JUAN</as_nombre>" +
                "<as_apellido>PEREZ</as_apellido><as_loguin>JPEREZ</as_loguin><as_alias>JP</as_alias><as_cargo>CONTADOR</as_cargo>" +
                "<as_clave>" + clave + "</as_clave><as_email>jp@demo.local</as_email><as_telefono /><as_celular /><as_direccion /><ab_estado>true</ab_estado>" +
                "<ai_usuarioProcesa>1</ai_usuarioProcesa><ab_controlEnGarita>false</ab_controlEnGarita><as_homologa>JPEREZ</as_homologa>");
        }

        [Fact]
        public void LasOperacionesQueNingunaPaginaLlamaRespondenConLoQueGuardan()
        {
            // The regex takes the digits of the result element. The first user created after the
            // reset is expected to get code 2, which the later calls pass as ai_codigoUsuario.
            string codigo = Regex.Match(CrearUsuario(""), "<fn_insertaActualizaUsuarioResult>(\\d+)<").Groups[1].Value;
            Assert.Equal("2", codigo);
            Assert.Contains("<LOGUIN_USR>JPEREZ</LOGUIN_USR>", Llamar("devuelveRegistroUsuarios", "<ai_subEmpresa>1</ai_subEmpresa>"));

            // ASIGNADO changes from 0 to 1 only after the profile assignment call, so these three
            // calls must stay in this order.
            Assert.Contains("<ASIGNADO>0</ASIGNADO>", Llamar("devuelveListaPerfilUsuarios", "<ai_codigoUsuario>2</ai_codigoUsuario><ai_subEmpresa>1</ai_subEmpresa>"));
            Llamar("fn_insertaActualizaPerfilesUsuario", "<ai_codigoUsuario>2</ai_codigoUsuario><ai_codigoPerfil>1</ai_codigoPerfil><ab_estaActivo>true</ab_estaActivo>");
            Assert.Contains("<ASIGNADO>1</ASIGNADO>", Llamar("devuelveListaPerfilUsuarios", "<ai_codigoUsuario>2</ai_codigoUsuario><ai_subEmpresa>1</ai_subEmpresa>"));
            Assert.Contains("<ASIGNADO>1</ASIGNADO>", Llamar("fn_actualizaSubEmpresasUsuario",
                "<ai_codigoUsuario>2</ai_codigoUsuario><ai_codigoSubEmpresa>1</ai_codigoSubEmpresa><ab_estaActivo>true</ab_estaActivo><ai_codigoEmpresa>1</ai_codigoEmpresa>"));

            Assert.Contains("<REMITENTE_SMT>sylero@demo.local</REMITENTE_SMT>", Llamar("fn_consultaParametrosSMTP", ""));
            Assert.Contains("<NOMBRE_TCO>RESETEO_CLAVE</NOMBRE_TCO>", Llamar("devuelveTextoCorreo", ""));
            // ClaveTests.UltimoCorreo reads back the last message sent, so SendEmail has to run
            // just before that check.
            Assert.Contains("Correo enviado a jp@demo.local.", Llamar("SendEmail", "<body>Aviso de consumo</body><sendTo>jp@demo.local</sendTo>"));
            Assert.Contains("Aviso de consumo", ClaveTests.UltimoCorreo());
            // Columns and values are passed as separate comma lists, with the values already
            // quoted. The printer HP-09 is then expected in sub-company 1's printer list.
            Llamar("insertaRegistroImpresion", "<as_columnas>USUARIO_RIM,IMPRESORA_RIM,CODIGO_SBE</as_columnas><as_valores>'JPEREZ','HP-09','1'</as_valores>");
            Assert.Contains("<IMPRESORA_RIM>HP-09</IMPRESORA_RIM>", Llamar("devuelveListaImpresorasSubEmpresa", "<ai_codigoSubEmpresa>1</ai_codigoSubEmpresa>"));
        }
    }
}
