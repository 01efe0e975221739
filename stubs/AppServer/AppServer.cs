// Stand-in for the Kactus application server: it hosts the service IKNmReapdWCF that KNmReapdBD calls,
// and does no payroll or database work. It prints each call it receives and answers from what it received.
using System;
using System.Linq;
using System.ServiceModel;
using AppServerBridge.ServiceReference;

namespace AppServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class AppServiceStandIn : IKNmReapdWCF
    {
        private string usuario;
        private string empresa;

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Abrir(puerto);
            Console.WriteLine("Escuchando en net.tcp://localhost:" + puerto + "/KNmReapdWCF");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static ServiceHost Abrir(int puerto)
        {
            ServiceHost host = new ServiceHost(typeof(AppServiceStandIn));
            host.AddServiceEndpoint(typeof(IKNmReapdWCF), new NetTcpBinding(SecurityMode.Transport), "net.tcp://localhost:" + puerto + "/KNmReapdWCF");
            host.Open();
            return host;
        }

        // Imprime la llamada; fuera de ProgramLogin exige una sesión iniciada.
        private string Registrar(string operacion, params object[] argumentos)
        {
            string linea = operacion + " usuario=" + usuario + " empresa=" + empresa + " " + string.Join(" ", argumentos.Select(Texto));
            Console.WriteLine(linea);
            if (usuario == null && operacion != "ProgramLogin")
            {
                throw new FaultException("Sesión no iniciada");
            }
            return linea;
        }

        private string RegistrarAS(string operacion, string ProviderName, params object[] argumentos)
        {
            string linea = Registrar(operacion, new object[] { ProviderName }.Concat(argumentos).ToArray());
            if (string.IsNullOrEmpty(ProviderName))
            {
                throw new FaultException("Proveedor requerido");
            }
            return linea;
        }

        private static string Texto(object valor)
        {
            if (valor is byte[])
            {
                return "byte[" + ((byte[])valor).Length + "]";
            }
            if (valor is object[])
            {
                return "[" + string.Join(",", ((object[])valor).Select(Texto)) + "]";
            }
            if (valor is string)
            {
                return "\"" + valor + "\"";
            }
            return valor == null ? "null" : valor.ToString();
        }

        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            RegistrarAS("AS_ApplyUpdates", ProviderName, Delta, MaxErrors, OwnerData);
            ErrorCount = 0;
            return null;
        }

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData)
        {
            string linea = RegistrarAS("AS_GetRecords", ProviderName, Count, Options, CommandText, Params, OwnerData);
            RecsOut = Count;
            return linea;
        }

        public object AS_DataRequest(string ProviderName, object[] Data)
        {
            return RegistrarAS("AS_DataRequest", ProviderName, (object)Data);
        }

        public object AS_GetProviderNames()
        {
            return Registrar("AS_GetProviderNames");
        }

        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            return RegistrarAS("AS_GetParams", ProviderName, OwnerData);
        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            return RegistrarAS("AS_RowRequest", ProviderName, Row, RequestType, OwnerData);
        }

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            RegistrarAS("AS_Execute", ProviderName, CommandText, Params, OwnerData);
        }

        public int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            Registrar("ProgramLogin", (object)pDataIN);
            string usuarioIN = Convert.ToString(pDataIN[0]);
            pDataOUT = null;
            pStError = "";
            if (usuarioIN == "")
            {
                pStError = "Usuario requerido";
                return 1;
            }
            usuario = usuarioIN;
            pDataOUT = new object[] { usuario, DateTime.Now };
            return 0;
        }

        public int Generic(object[] pDataIN, out object[] pDataOUT)
        {
            Registrar("Generic", (object)pDataIN);
            pDataOUT = pDataIN;
            return pDataIN.Length;
        }

        public DateTime BuscarFechaServidor()
        {
            Registrar("BuscarFechaServidor");
            return DateTime.Now;
        }

        public void ActualizarSalidas(string pStCodProg)
        {
            Registrar("ActualizarSalidas", pStCodProg);
        }

        public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT)
        {
            Registrar("BuscarPathProgramaArreglo", pArrPrograma, pStParams, pStTipUsua, pStCodUsua);
            pDataOUT = pArrPrograma;
        }

        public int GenerarRMT(object[] pDataIN)
        {
            Registrar("GenerarRMT", (object)pDataIN);
            return pDataIN.Length;
        }

        public void AsignaEmpresa(object[] pDataIN)
        {
            Registrar("AsignaEmpresa", (object)pDataIN);
            empresa = Convert.ToString(pDataIN[0]);
        }

        public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            return Devolver("EjecutarSQL", pDataIN, out pDataOUT, out pStError);
        }

        public int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            return Devolver("Procesar", pDataIn, out pDataOut, out pStError);
        }

        public int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            return Devolver("Progreso", pDataIn, out pDataOut, out pStError);
        }

        private int Devolver(string operacion, object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            Registrar(operacion, (object)pDataIN);
            pDataOUT = pDataIN;
            pStError = "";
            return pDataIN.Length;
        }
    }
}
