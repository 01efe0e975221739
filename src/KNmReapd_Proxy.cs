using Midas;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using KactusDiscovery;

#pragma warning disable
namespace KNmReapdBD
{
    [ComVisible(true)]
    [Guid("15616B11-CE49-42E3-9DE2-AF98AB55A997")]
    public interface IKNmReapd
    {
        void Set_Appserver(string pStServidor, string pStServicio);

        int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError);

        int Generic(object pDataIN, out object pDataOUT);

        DateTime BuscarFechaServidor();

        void ActualizarSalidas(string pStCodProg);

        void BuscarPathProgramaArreglo(object pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object pDataOUT);

        int GenerarRMT(object pDataIN);

        void AsignaEmpresa(object pDataIN);

        int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError);

        int Procesar(object pDataIn, out object pDataOut, out string pStError);

        int Progreso(object pDataIn, out object pDataOut, out string pStError);
    }

    [ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [Guid("20A8820F-8D16-4ABF-8D0A-00B24E10CBEA")]
    [ProgId("KNmReapdBD.KNmReapd")]
    public class KNmReapd : IKNmReapd, Midas.IAppServer, IDisposable
    {
        private AppServerBridge.ServiceReference.IKNmReapdWCF com;

        private object g_data_in;
        private object g_data_out;
        private string g_Txterror;
        private string g_servidor;
        private string g_servicio;

        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            try
            {
                object retorno = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);

                if (retorno == null)
                {
                    return DBNull.Value;
                }
                else
                {
                    return retorno;
                }
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();
                object retorno = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);
                if (retorno == null)
                {
                    return DBNull.Value;
                }
                else
                {
                    return retorno;
                }
            }
            catch (System.TimeoutException Ex)
            {
                InicializaServer();
                object retorno = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);

                if (retorno == null)
                {
                    return DBNull.Value;
                }
                else
                {
                    return retorno;
                }
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object Params, ref object OwnerData)
        {
            if (object.ReferenceEquals(CommandText, null))
            {
                CommandText = "";
            }
            if (Params is System.DBNull)
            {
                Params = "";
            }

            object[] ParamsArr;
            if (Params is object[] && !(Params is System.DBNull))
                ParamsArr = (object[])Params;
            else
            {
                ParamsArr = new object[1];
                ParamsArr[0] = Params;
            }

            try
            {
                object retorno = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArr, ref OwnerData);
                Params = "";
                return retorno;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();
                object retorno = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArr, ref OwnerData);
                Params = "";
                return retorno;
            }
            catch (System.TimeoutException Ex)
            {
                InicializaServer();
                object retorno = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArr, ref OwnerData);
                Params = "";
                return retorno;
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public object AS_DataRequest(string ProviderName, object Data)
        {
            object[] Dataarr;
            if (!(Data is System.DBNull))
                Dataarr = (object[])Data;
            else
            {
                Dataarr = new object[1];
                Dataarr[0] = "";
            }

            try
            {
                return com.AS_DataRequest(ProviderName, Dataarr);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();
                return com.AS_DataRequest(ProviderName, Dataarr);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public object AS_GetProviderNames()
        {
            try
            {
                return com.AS_GetProviderNames();
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                // Si hubo un error de comunicación entonces reinicializamos el DataBroker.
                InicializaServer();
                return com.AS_GetProviderNames();
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            try
            {
                return com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();
                return com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            try
            {
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            try
            {
                com.AS_Execute(ProviderName, CommandText, ref Params, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError)
        {
            try
            {
                g_data_in = p_data_in;
                object[] p_data_inarr;
                p_data_inarr = (object[])p_data_in;

                object[] p_data_outarr;

                int pTTRespuesta = com.ProgramLogin(p_data_inarr, out p_data_outarr, out p_txtError);
                p_data_out = p_data_outarr;

                return pTTRespuesta;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                p_data_out = 0;
                p_txtError = Ex.Message;
                return 0;
            }
            catch (System.TimeoutException Ex)
            {
                p_data_out = 0;
                p_txtError = Ex.Message;
                return 0;
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
        }

        public int Generic(object pDataIN, out object pDataOUT)
        {
            object[] pDataINarr;
            if (pDataIN is System.DBNull)
            {
                pDataINarr = new object[1];
                pDataINarr[0] = "";
            }
            else
                pDataINarr = (object[])pDataIN;

            try
            {
                object[] pDataOUTarr;
                int pTTRespuesta = com.Generic(pDataINarr, out pDataOUTarr);

                pDataOUT = pDataOUTarr;

                return pTTRespuesta;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + Ex.Message);
            }
        }

        public DateTime BuscarFechaServidor()
        {
            try
            {
                return com.BuscarFechaServidor();
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }

        }

        public void ActualizarSalidas(string pStCodProg)
        {
            try
            {
                com.ActualizarSalidas(pStCodProg);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public void BuscarPathProgramaArreglo(object pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object pDataOUT)
        {
            try
            {
                object[] pArrProgramaarr = (object[])pArrPrograma;

                object[] pDataOUTarr;
                com.BuscarPathProgramaArreglo(pArrProgramaarr, pStParams, pStTipUsua, pStCodUsua, out pDataOUTarr);

                pDataOUT = pDataOUTarr;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public int GenerarRMT(object pDataIN)
        {
            try
            {
                object[] pDataINarr;

                pDataINarr = (object[])pDataIN;

                return com.GenerarRMT(pDataINarr);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public void AsignaEmpresa(object pDataIN)
        {
            try
            {
                object[] pDataINarr;

                pDataINarr = (object[])pDataIN;

                com.AsignaEmpresa(pDataINarr);
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (System.TimeoutException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + MensajeInactividad);
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError)
        {
            try
            {
                object[] pDataINarr;
                pDataINarr = (object[])pDataIN;

                object[] pDataOUTarr;

                int retorno = com.EjecutarSQL(pDataINarr, out pDataOUTarr, out pStError);
                pDataOUT = pDataOUTarr;
                return retorno;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();

                object[] pDataINarr;
                pDataINarr = (object[])pDataIN;

                object[] pDataOUTarr;

                int retorno = com.EjecutarSQL(pDataINarr, out pDataOUTarr, out pStError);
                pDataOUT = pDataOUTarr;
                return retorno;
            }
            catch (System.TimeoutException Ex)
            {
                InicializaServer();

                object[] pDataINarr;
                pDataINarr = (object[])pDataIN;

                object[] pDataOUTarr;

                int retorno = com.EjecutarSQL(pDataINarr, out pDataOUTarr, out pStError);
                pDataOUT = pDataOUTarr;
                return retorno;
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public int Procesar(object pDataIn, out object pDataOut, out string pStError)
        {
            try
            {
                object[] pDataInarr = (object[])pDataIn;
                object[] pDataOutarr;

                int pTTRespuesta = com.Procesar(pDataInarr, out pDataOutarr, out pStError);

                pDataOut = pDataOutarr;

                return pTTRespuesta;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                pDataOut = 0;
                pStError = Ex.Message;
                return 0;
            }
            catch (System.TimeoutException Ex)
            {
                pDataOut = 0;
                pStError = Ex.Message;
                return 0;
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        public int Progreso(Object pDataIn, out Object pDataOut, out string pStError)
        {
            try
            {
                object[] pDataInarr = (object[])pDataIn;
                object[] pDataOutarr;

                int pTTRespuesta = com.Progreso(pDataInarr, out pDataOutarr, out pStError);
                pDataOut = pDataOutarr;

                return pTTRespuesta;
            }
            catch (System.ServiceModel.FaultException Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.Message);
            }
            catch (System.ServiceModel.CommunicationException Ex)
            {
                InicializaServer();

                object[] pDataInarr = (object[])pDataIn;
                object[] pDataOutarr;

                int pTTRespuesta = com.Progreso(pDataInarr, out pDataOutarr, out pStError);
                pDataOut = pDataOutarr;

                return pTTRespuesta;
            }
            catch (System.TimeoutException Ex)
            {
                InicializaServer();

                object[] pDataInarr = (object[])pDataIn;
                object[] pDataOutarr;

                int pTTRespuesta = com.Progreso(pDataInarr, out pDataOutarr, out pStError);
                pDataOut = pDataOutarr;

                return pTTRespuesta;
            }
            catch (Exception Ex)
            {
                throw new System.Runtime.InteropServices.COMException(Ex.GetType().FullName + "  " + Ex.Message);
            }
        }

        private string MensajeInactividad = "El tiempo de inactividad ha sido superado, por favor ingrese nuevamente";

        public KNmReapd()
        {
        }

        private void InicializaServer()
        {
            Set_Appserver(g_servidor, g_servicio);
            if (ProgramLogin(g_data_in, out g_data_out, out g_Txterror) == 1)
            {
                throw new System.Runtime.InteropServices.COMException(g_Txterror);
            }
        }

        public void Set_Appserver(string pStServidor, string pStServicio)
        {
            g_servidor = pStServidor;
            g_servicio = pStServicio;

            com = new ServiceWrapper<AppServerBridge.ServiceReference.IKNmReapdWCF>(pStServidor, pStServicio).Channel;
        }

        void OnChannelFaulted(object sender, EventArgs e)
        {
        }

        public void Dispose()
        {
            if (this.com != null)
            {
                if (((IClientChannel)this.com).State == CommunicationState.Faulted)
                {
                    ((IClientChannel)this.com).Abort();
                }
                else
                {
                    ((IClientChannel)this.com).Close();
                }
            }
        }
    }
}
namespace AppServerBridge.ServiceReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://kactus", ConfigurationName = "ServiceReference.IKNmReapdWCF", SessionMode = System.ServiceModel.SessionMode.Required)]
    public interface IKNmReapdWCF
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_ApplyUpdates", ReplyAction = "http://kactus/IKNmReapdWCF/AS_ApplyUpdatesResponse")]
        [ServiceKnownType(typeof(object[]))]
        object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_GetRecords", ReplyAction = "http://kactus/IKNmReapdWCF/AS_GetRecordsResponse")]
        [ServiceKnownType(typeof(object[]))]
        object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_DataRequest", ReplyAction = "http://kactus/IKNmReapdWCF/AS_DataRequestResponse")]
        [ServiceKnownType(typeof(object[]))]
        object AS_DataRequest(string ProviderName, object[] Data);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_GetProviderNames", ReplyAction = "http://kactus/IKNmReapdWCF/AS_GetProviderNamesResponse")]
        object AS_GetProviderNames();

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_GetParams", ReplyAction = "http://kactus/IKNmReapdWCF/AS_GetParamsResponse")]
        [ServiceKnownType(typeof(object[]))]
        object AS_GetParams(string ProviderName, ref object OwnerData);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_RowRequest", ReplyAction = "http://kactus/IKNmReapdWCF/AS_RowRequestResponse")]
        [ServiceKnownType(typeof(object[]))]
        object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AS_Execute", ReplyAction = "http://kactus/IKNmReapdWCF/AS_ExecuteResponse")]
        [ServiceKnownType(typeof(object[]))]
        void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/ProgramLogin", ReplyAction = "http://kactus/IKNmReapdWCF/ProgramLoginResponse")]
        [ServiceKnownType(typeof(object[]))]
        int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/Generic", ReplyAction = "http://kactus/IKNmReapdWCF/GenericResponse")]
        [ServiceKnownType(typeof(object[]))]
        int Generic(object[] pDataIN, out object[] pDataOUT);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/BuscarFechaServidor", ReplyAction = "http://kactus/IKNmReapdWCF/BuscarFechaServidorResponse")]
        System.DateTime BuscarFechaServidor();

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/ActualizarSalidas", ReplyAction = "http://kactus/IKNmReapdWCF/ActualizarSalidasResponse")]
        void ActualizarSalidas(string pStCodProg);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/BuscarPathProgramaArreglo", ReplyAction = "http://kactus/IKNmReapdWCF/BuscarPathProgramaArregloResponse")]
        [ServiceKnownType(typeof(object[]))]
        void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/GenerarRMT", ReplyAction = "http://kactus/IKNmReapdWCF/GenerarRMTResponse")]
        [ServiceKnownType(typeof(object[]))]
        int GenerarRMT(object[] pDataIN);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/AsignaEmpresa", ReplyAction = "http://kactus/IKNmReapdWCF/AsignaEmpresaResponse")]
        [ServiceKnownType(typeof(object[]))]
        void AsignaEmpresa(object[] pDataIN);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/EjecutarSQL", ReplyAction = "http://kactus/IKNmReapdWCF/EjecutarSQLResponse")]
        [ServiceKnownType(typeof(object[]))]
        int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/Procesar", ReplyAction = "http://kactus/IKNmReapdWCF/ProcesarResponse")]
        [ServiceKnownType(typeof(object[]))]
        int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError);

        [System.ServiceModel.OperationContractAttribute(Action = "http://kactus/IKNmReapdWCF/Progreso", ReplyAction = "http://kactus/IKNmReapdWCF/ProgresoResponse")]
        [ServiceKnownType(typeof(object[]))]
        int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError);
    }
}
