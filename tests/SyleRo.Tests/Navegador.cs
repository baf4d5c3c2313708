using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SyleRo.Tests
{
    /// <summary>
    /// Recorre el sitio como un navegador: abre páginas y envía su formulario con los campos ocultos,
    /// los valores que el usuario cambia y el botón pulsado o el control que dispara __doPostBack.
    /// Los controles se nombran por su ID (txt_nombre), sin el prefijo de la página maestra.
    /// </summary>
    public class Navegador
    {
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Sitio.Url) };

        public string Url { get; private set; }

        public string Html { get; private set; }

        public Navegador Abrir(string pagina)
        {
            return Leer(http.GetAsync(pagina).Result);
        }

        public Navegador Ingresar(string usuario = "ADMIN", string clave = "Admin123", string codigoEmpresarial = "DEMO")
        {
            return Abrir("Login.aspx").Pulsar("btn_ingresar", "txt_acceso", usuario, "txt_password", clave, "txt_codigoEmpresarial", codigoEmpresarial);
        }

        /// <summary>Pulsa un botón; valores va en pares ID, valor (null desmarca una casilla).</summary>
        public Navegador Pulsar(string boton, params string[] valores)
        {
            Dictionary<string, string> campos = Campos(valores);
            campos[Nombre(boton)] = "x";
            return Enviar(campos, null);
        }

        /// <summary>Dispara __doPostBack del control, como un enlace, una grilla o una lista con AutoPostBack.</summary>
        public Navegador Disparar(string control, string argumento, params string[] valores)
        {
            Dictionary<string, string> campos = Campos(valores);
            campos["__EVENTTARGET"] = Nombre(control);
            campos["__EVENTARGUMENT"] = argumento;
            return Enviar(campos, null);
        }

        /// <summary>Pulsa un botón subiendo un archivo en el campo dado.</summary>
        public Navegador Subir(string boton, string campo, string nombreArchivo, byte[] contenido, params string[] valores)
        {
            Dictionary<string, string> campos = Campos(valores);
            campos[Nombre(boton)] = "x";
            return Enviar(campos, Tuple.Create(Nombre(campo), nombreArchivo, contenido));
        }

        /// <summary>El texto del mensaje informativo, o null si la página no lo muestra.</summary>
        public string Mensaje
        {
            get
            {
                Match m = Regex.Match(Html, "id=\"[^\"]*lblRespuesta\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
                return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : null;
            }
        }

        /// <summary>El texto visible de la página, sin etiquetas.</summary>
        public string Texto
        {
            get
            {
                string texto = Regex.Replace(Html, "<script.*?</script>|<[^>]+>", " ", RegexOptions.Singleline);
                return Regex.Replace(WebUtility.HtmlDecode(texto), "\\s+", " ");
            }
        }

        /// <summary>El valor que muestra un campo del formulario, aunque esté deshabilitado; null si es una casilla sin marcar.</summary>
        public string Valor(string id)
        {
            string valor;
            return Campos(new string[0], true).TryGetValue(Nombre(id), out valor) ? valor : null;
        }

        /// <summary>Las opciones de una lista: valor y texto.</summary>
        public List<KeyValuePair<string, string>> Opciones(string id)
        {
            Match lista = Regex.Match(Html, "<select[^>]*id=\"(?:[^\"]*_)?" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            return Regex.Matches(lista.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>(.*?)</option>", RegexOptions.Singleline)
                .Select(m => new KeyValuePair<string, string>(WebUtility.HtmlDecode(m.Groups[1].Value), WebUtility.HtmlDecode(m.Groups[2].Value).Trim()))
                .ToList();
        }

        /// <summary>
        /// Las filas de datos de una tabla (grilla o reporte), cada una con el texto de sus celdas;
        /// sin la fila de "no hay datos", que es una sola celda que abarca todas las columnas.
        /// </summary>
        public List<string[]> Filas(string id)
        {
            Match tabla = Regex.Match(Html, "<table[^>]*(?:id=\"(?:[^\"]*_)?" + id + "\"|data-fuente=\"" + id + "\")[^>]*>(.*?)</table>", RegexOptions.Singleline);
            return Regex.Matches(tabla.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
                .Where(f => !f.Value.Contains("colspan"))
                .Select(f => Regex.Matches(f.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                    .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]+>", " ")).Trim()).ToArray())
                .Where(celdas => celdas.Length > 0)
                .ToList();
        }

        private Navegador Leer(HttpResponseMessage respuesta)
        {
            Url = respuesta.RequestMessage.RequestUri.AbsolutePath.TrimStart('/');
            Html = respuesta.Content.ReadAsStringAsync().Result;
            if (!respuesta.IsSuccessStatusCode)
                throw new InvalidOperationException(Url + " respondió " + (int)respuesta.StatusCode + ": " + Texto);
            return this;
        }

        private Navegador Enviar(Dictionary<string, string> campos, Tuple<string, string, byte[]> archivo)
        {
            HttpContent contenido;
            if (archivo == null && !Regex.IsMatch(Html, "<form[^>]*multipart/form-data"))
                contenido = new FormUrlEncodedContent(campos.SelectMany(c => c.Value.Split('\n').Select(v => new KeyValuePair<string, string>(c.Key, v))));
            else
            {
                MultipartFormDataContent partes = new MultipartFormDataContent();
                foreach (KeyValuePair<string, string> campo in campos)
                    foreach (string valor in campo.Value.Split('\n'))
                        partes.Add(new StringContent(valor), campo.Key);
                if (archivo != null)
                    partes.Add(new ByteArrayContent(archivo.Item3), archivo.Item1, archivo.Item2);
                contenido = partes;
            }
            string accion = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Leer(http.PostAsync(new Uri(new Uri(Sitio.Url + Url), accion), contenido).Result);
        }

        /// <summary>
        /// Los campos que el formulario enviaría, con los valores dados encima. Como un navegador,
        /// deja fuera los controles deshabilitados, los de un fieldset deshabilitado, los botones
        /// y las casillas sin marcar; una lista múltiple envía sus opciones elegidas, unidas aquí por '\n'.
        /// </summary>
        private Dictionary<string, string> Campos(string[] valores, bool deshabilitados = false)
        {
            string html = deshabilitados ? Html : Regex.Replace(Html, "<fieldset[^>]*disabled.*?</fieldset>", "", RegexOptions.Singleline);
            Dictionary<string, string> campos = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>"))
            {
                string tipo = Atributo(m.Value, "type") ?? "text";
                string nombre = Atributo(m.Value, "name");
                if (nombre == null || (m.Value.Contains("disabled") && !deshabilitados) || tipo == "submit" || tipo == "image" || tipo == "button" || tipo == "file")
                    continue;
                if ((tipo == "checkbox" || tipo == "radio") && !m.Value.Contains("checked"))
                    continue;
                campos[nombre] = Atributo(m.Value, "value") ?? (tipo == "checkbox" ? "on" : "");
            }
            foreach (Match m in Regex.Matches(html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                if (m.Groups[1].Value.Contains("disabled") && !deshabilitados)
                    continue;
                List<string> elegidas = Regex.Matches(m.Groups[2].Value, "<option[^>]*>").Where(o => o.Value.Contains("selected")).Select(o => Atributo(o.Value, "value")).ToList();
                bool multiple = m.Groups[1].Value.Contains("multiple") || m.Groups[1].Value.Contains("size=");
                if (elegidas.Count == 0 && !multiple)
                    elegidas = Regex.Matches(m.Groups[2].Value, "<option[^>]*>").Take(1).Select(o => Atributo(o.Value, "value")).ToList();
                if (elegidas.Count > 0)
                    campos[Atributo(m.Value, "name")] = string.Join("\n", elegidas);
            }
            foreach (Match m in Regex.Matches(html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
                campos[Atributo(m.Value, "name")] = WebUtility.HtmlDecode(m.Groups[2].Value);

            for (int i = 0; i < valores.Length; i += 2)
            {
                string nombre = Nombre(valores[i]);
                if (valores[i + 1] == null)
                    campos.Remove(nombre);
                else
                    campos[nombre] = valores[i + 1];
            }
            return campos;
        }

        /// <summary>El nombre con que se envía el control de ID dado.</summary>
        private string Nombre(string id)
        {
            Match m = Regex.Match(Html, "(?:name=\"|__doPostBack\\(&#39;|__doPostBack\\(')([^\"'&]*\\$)?" + Regex.Escape(id) + "[\"'&]");
            if (!m.Success)
                throw new InvalidOperationException("No hay control " + id + " en " + Url);
            return m.Groups[1].Value + id;
        }

        private static string Atributo(string etiqueta, string nombre)
        {
            Match m = Regex.Match(etiqueta, "\\s" + nombre + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
