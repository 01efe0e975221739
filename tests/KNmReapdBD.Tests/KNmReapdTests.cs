using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using AppServer;
using Xunit;

namespace KNmReapdBD.Tests
{
    // El servicio sustituto, abierto una vez para la clase en un puerto libre de loopback (sus líneas van a Salida),
    // y un proxy conectado como lo hace el cliente Delphi: Set_Appserver y ProgramLogin.
    public class Servidor : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor, so the port is chosen before the host
        /// is opened on it.
        /// </summary>
        public readonly int Puerto = PuertoLibre();
        public readonly StringWriter Salida = new StringWriter();
        public readonly KNmReapd Proxy;
        private readonly ServiceHost host;

        public Servidor()
        {
            // Console.SetOut is process-wide. The writer is synchronized because the service runs
            // without a synchronization context and may print from worker threads while tests read
            // Salida.
            Console.SetOut(TextWriter.Synchronized(Salida));
            host = AppServiceStandIn.Abrir(Puerto);
            // The shared proxy logs in as "ana", and assertions that expect "usuario=ana" rely on
            // this.
            Proxy = Conectar(Puerto, "ana");
        }

        public static int PuertoLibre()
        {
            // Port 0 lets the operating system assign a free port, which is read back and released
            // for the host to bind.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        /// <summary>
        /// A null user skips ProgramLogin and returns a proxy with no session, which the fault test
        /// uses. A login code other than 0 fails the calling test through Assert.Equal.
        /// </summary>
        public static KNmReapd Conectar(int puerto, string usuario)
        {
            KNmReapd nuevo = new KNmReapd();
            nuevo.Set_Appserver("localhost:" + puerto, "KNmReapdWCF");
            if (usuario != null)
            {
                object salida;
                string error;
                Assert.Equal(0, nuevo.ProgramLogin(new object[] { usuario }, out salida, out error));
            }
            return nuevo;
        }

        public string UltimaLinea()
        {
            return Salida.ToString().TrimEnd().Split('\n').Last().TrimEnd('\r');
        }

        public void Dispose()
        {
            Proxy.Dispose();
            // Abort tears the host down at once without waiting for sessions to close. The proxy
            // is disposed first.
            host.Abort();
        }
    }

    // Las respuestas del sustituto son la línea que imprimió: "operación usuario=... empresa=... argumentos".
    public class KNmReapdTests : IClassFixture<Servidor>
    {
        private readonly Servidor servidor;
        private readonly KNmReapd proxy;

        /// <summary>
        /// xUnit creates a new test-class instance for each fact but passes the same Servidor
        /// instance every time.
        /// </summary>
        public KNmReapdTests(Servidor servidor)
        {
            this.servidor = servidor;
            proxy = servidor.Proxy;
        }

        [Fact]
        public void ProgramLogin_DevuelveElUsuario_OUsuarioRequerido()
        {
            object salida;
            string error;
            Assert.Equal(1, proxy.ProgramLogin(new object[] { "" }, out salida, out error));
            Assert.Equal("Usuario requerido", error);
            Assert.Equal(0, proxy.ProgramLogin(new object[] { "ana" }, out salida, out error));
            Assert.Equal("ana", ((object[])salida)[0]);
        }

        [Fact]
        public void AsignaEmpresa_LaEmpresaLlegaALasLlamadasSiguientes()
        {
            proxy.AsignaEmpresa(new object[] { "02" });
            Assert.Equal("AS_GetProviderNames usuario=ana empresa=02 ", proxy.AS_GetProviderNames());
        }

        [Fact]
        public void AS_GetRecords_EnviaLosParametrosYDevuelveLaRespuesta()
        {
            object parametros = new object[] { "p1", 2 };
            object propios = "o";
            int registros;
            object respuesta = proxy.AS_GetRecords("dsp", 5, out registros, 1, "SELECT 1", ref parametros, ref propios);
            Assert.EndsWith(" \"dsp\" 5 1 \"SELECT 1\" [\"p1\",2] \"o\"", (string)respuesta);
            Assert.Equal(5, registros);
            // The ref Params is expected to come back as an empty string, even though the service
            // leaves it unchanged. AS_Execute, by contrast, keeps "p".
            Assert.Equal("", parametros);
        }

        [Fact]
        public void AS_ApplyUpdates_NullDelServicioEsDBNull()
        {
            object propios = "o";
            int errores;
            Assert.Equal(DBNull.Value, proxy.AS_ApplyUpdates("dsp", new byte[] { 1, 2, 3 }, -1, out errores, ref propios));
            Assert.Equal(0, errores);
            Assert.EndsWith(" \"dsp\" byte[3] -1 \"o\"", servidor.UltimaLinea());
        }

        [Fact]
        public void AS_DataRequest_EnviaElArreglo()
        {
            Assert.EndsWith(" \"dsp\" [\"a\",1]", (string)proxy.AS_DataRequest("dsp", new object[] { "a", 1 }));
        }

        [Fact]
        public void AS_GetProviderNames_DevuelveLaRespuesta()
        {
            Assert.StartsWith("AS_GetProviderNames usuario=ana ", (string)proxy.AS_GetProviderNames());
        }

        [Fact]
        public void AS_GetParams_DevuelveLaRespuesta()
        {
            object propios = "o";
            Assert.EndsWith(" \"dsp\" \"o\"", (string)proxy.AS_GetParams("dsp", ref propios));
        }

        [Fact]
        public void AS_RowRequest_DevuelveLaRespuesta()
        {
            object propios = "o";
            Assert.EndsWith(" \"dsp\" \"fila\" 2 \"o\"", (string)proxy.AS_RowRequest("dsp", "fila", 2, ref propios));
        }

        [Fact]
        public void AS_Execute_LlegaAlServicio()
        {
            object parametros = "p";
            object propios = "o";
            proxy.AS_Execute("dsp", "UPDATE X", ref parametros, ref propios);
            Assert.EndsWith(" \"dsp\" \"UPDATE X\" \"p\" \"o\"", servidor.UltimaLinea());
            Assert.Equal("p", parametros);
        }

        [Fact]
        public void Generic_DevuelveElCodigoYLosDatos()
        {
            object salida;
            Assert.Equal(2, proxy.Generic(new object[] { "a", "b" }, out salida));
            Assert.Equal(new object[] { "a", "b" }, salida);
        }

        [Fact]
        public void BuscarFechaServidor_DevuelveLaFechaDelServidor()
        {
            // A window of one minute either side absorbs the time the call takes, since client and
            // server share one clock.
            Assert.InRange(proxy.BuscarFechaServidor(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void ActualizarSalidas_LlegaAlServicio()
        {
            proxy.ActualizarSalidas("NM001");
            Assert.EndsWith(" \"NM001\"", servidor.UltimaLinea());
        }

        [Fact]
        public void BuscarPathProgramaArreglo_DevuelveLosDatos()
        {
            object salida;
            proxy.BuscarPathProgramaArreglo(new object[] { "NM001" }, "x", "A", "ana", out salida);
            Assert.Equal(new object[] { "NM001" }, salida);
            Assert.EndsWith(" [\"NM001\"] \"x\" \"A\" \"ana\"", servidor.UltimaLinea());
        }

        [Fact]
        public void GenerarRMT_DevuelveElCodigo()
        {
            Assert.Equal(3, proxy.GenerarRMT(new object[] { 1, 2, 3 }));
        }

        [Fact]
        public void EjecutarSQL_DevuelveElCodigoYLosDatos()
        {
            object salida;
            string error;
            // Code 1 is the length of the one-element input, not an error code, which is why the
            // error text is empty.
            Assert.Equal(1, proxy.EjecutarSQL(new object[] { "SELECT 1" }, out salida, out error));
            Assert.Equal(new object[] { "SELECT 1" }, salida);
            Assert.Equal("", error);
        }

        [Fact]
        public void Procesar_DevuelveElCodigoYLosDatos()
        {
            object salida;
            string error;
            Assert.Equal(2, proxy.Procesar(new object[] { "NM", 7 }, out salida, out error));
            Assert.Equal(new object[] { "NM", 7 }, salida);
            Assert.Equal("", error);
        }

        [Fact]
        public void Progreso_DevuelveElCodigoYLosDatos()
        {
            object salida;
            string error;
            Assert.Equal(1, proxy.Progreso(new object[] { 50 }, out salida, out error));
            Assert.Equal(new object[] { 50 }, salida);
            Assert.Equal("", error);
        }

        [Fact]
        public void Dispose_CierraElCanal()
        {
            KNmReapd nuevo = Servidor.Conectar(servidor.Puerto, "ana");
            nuevo.Dispose();
            // After Dispose, any call is expected to fail with COMException rather than reconnect.
            Assert.Throws<COMException>(() => nuevo.BuscarFechaServidor());
        }

        [Fact]
        public void DBNullYNull_SeEnvianComoCadenaVacia()
        {
            object parametros = DBNull.Value;
            object propios = "o";
            int registros;
            proxy.AS_GetRecords("dsp", 1, out registros, 0, null, ref parametros, ref propios);
            // A null CommandText prints as "" and DBNull params print as [""].
            Assert.EndsWith(" \"dsp\" 1 0 \"\" [\"\"] \"o\"", servidor.UltimaLinea());
            Assert.Equal("", parametros);
            Assert.EndsWith(" \"dsp\" [\"\"]", (string)proxy.AS_DataRequest("dsp", DBNull.Value));
            object salida;
            Assert.Equal(1, proxy.Generic(DBNull.Value, out salida));
            Assert.Equal(new object[] { "" }, salida);
        }

        [Fact]
        public void FallaDelServicio_EsCOMExceptionConSuRazon()
        {
            object propios = "o";
            Assert.Equal("Proveedor requerido", Assert.Throws<COMException>(() => proxy.AS_GetParams("", ref propios)).Message);
            // The using block disposes the proxy that never logged in, even if the assertion
            // throws.
            using (KNmReapd nuevo = Servidor.Conectar(servidor.Puerto, null))
            {
                Assert.Equal("Sesión no iniciada", Assert.Throws<COMException>(() => nuevo.BuscarFechaServidor()).Message);
            }
        }

        // Un servicio propio, cerrado y abierto de nuevo en el mismo puerto, con dos clientes de la sesión perdida.
        [Fact]
        public void SesionPerdida_AS_GetRecordsReconectaYGenericNo()
        {
            int puerto = Servidor.PuertoLibre();
            ServiceHost host = AppServiceStandIn.Abrir(puerto);
            KNmReapd perdido = Servidor.Conectar(puerto, "luis");
            KNmReapd otro = Servidor.Conectar(puerto, "eva");
            // Aborting drops both clients' sessions. Reopening on the same port gives a new
            // per-session service instance with no user.
            host.Abort();
            host = AppServiceStandIn.Abrir(puerto);
            object parametros = new object[] { "p" };
            object propios = "o";
            int registros;
            object respuesta = perdido.AS_GetRecords("dsp", 1, out registros, 0, "", ref parametros, ref propios);
            // The reply names "luis", so the proxy must have logged in again on the new session.
            // The company is empty because AsignaEmpresa was never called for this proxy.
            Assert.Equal("AS_GetRecords usuario=luis empresa= \"dsp\" 1 0 \"\" [\"p\"] \"o\"", respuesta);
            object salida;
            // Generic on the other lost client is expected to throw instead of reconnecting.
            Assert.Throws<COMException>(() => otro.Generic(new object[] { "a" }, out salida));

            host.Abort();
            string error;
            // With the host down and not reopened, ProgramLogin is expected to return 0 and report
            // the failure only in the error text.
            Assert.Equal(0, perdido.ProgramLogin(new object[] { "luis" }, out salida, out error));
            Assert.NotEmpty(error);
        }
    }
}
