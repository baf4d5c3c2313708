/*
 * Shared xUnit fixture that starts the site and the service once with iniciar.sh, run from the
 * folder found by walking up from the test binaries. It waits until both answer and kills the
 * process tree at the end. Test classes in the "Sitio" collection receive this same instance and
 * call Reiniciar to delete the database file before each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace SyleRo.Tests
{
    /// <summary>
    /// Arranca el sitio y el servicio con el comando del README (iniciar.sh) una vez para todas las
    /// pruebas, y termina lo que arrancó al final.
    /// </summary>
    public sealed class Sitio : IDisposable
    {
        public const string Url = "http://localhost:8080/";
        public const string UrlServicio = "http://localhost:8081/WS_Template.asmx";

        public static readonly string Raiz = BuscarRaiz();

        private readonly Process proceso;

        public Sitio()
        {
            // The database file is deleted before the script starts, so the service begins with
            // fresh data.
            Reiniciar();
            ProcessStartInfo inicio = new ProcessStartInfo("bash", "iniciar.sh") { WorkingDirectory = Raiz, RedirectStandardOutput = true, RedirectStandardError = true };
            proceso = Process.Start(inicio);
            // Output and error are read asynchronously with no handler attached, which keeps the
            // redirected pipes drained so the child does not block on a full buffer.
            proceso.BeginOutputReadLine();
            proceso.BeginErrorReadLine();

            using HttpClient http = new HttpClient();
            // The loop polls both URLs every half second for up to four minutes. It throws if the
            // script exits first or the time runs out.
            DateTime limite = DateTime.Now.AddMinutes(4);
            while (!Responde(http, Url + "Login.aspx") || !Responde(http, UrlServicio))
            {
                if (proceso.HasExited || DateTime.Now > limite)
                    throw new InvalidOperationException("El sitio no arrancó con iniciar.sh.");
                Thread.Sleep(500);
            }
        }

        /// <summary>Vuelve a los datos iniciales: el servicio crea de nuevo la base que falta.</summary>
        public void Reiniciar()
        {
            string archivo = Path.Combine(Raiz, "stubs", "WS_Template", "App_Data", "SyleRo.db");
            if (File.Exists(archivo))
                File.Delete(archivo);
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, including the servers that the script
            // started.
            proceso.Kill(true);
            proceso.WaitForExit();
        }

        private static bool Responde(HttpClient http, string url)
        {
            // A non-success status, or a connection failure arriving as an AggregateException from
            // .Result, counts as not ready yet.
            try { return http.GetAsync(url).Result.IsSuccessStatusCode; }
            catch (AggregateException) { return false; }
        }

        private static string BuscarRaiz()
        {
            string carpeta = AppContext.BaseDirectory;
            // This walks up the parent folders until one holds iniciar.sh. If none does,
            // GetDirectoryName eventually returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(carpeta, "iniciar.sh")))
                carpeta = Path.GetDirectoryName(carpeta);
            return carpeta;
        }
    }

    /// <summary>
    /// This ties the "Sitio" name to the fixture, so xUnit creates a single Sitio for every class
    /// in the collection and does not run those classes in parallel.
    /// </summary>
    [CollectionDefinition("Sitio")]
    public class ColeccionSitio : ICollectionFixture<Sitio>
    {
    }
}
