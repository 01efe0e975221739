/*
 * Drives a KNmReapd proxy from the command line. It points the proxy at the server and logs in
 * with the user argument, stopping only when the login code is 1. It then assigns the company and
 * prints the results of the server date, AS_GetRecords and EjecutarSQL before disposing the proxy.
 */
using System;

namespace Example
{
    // Hace la parte del cliente Delphi: crea KNmReapdBD.KNmReapd y lo usa como IKNmReapd y Midas.IAppServer.
    // Uso: mono Example.exe host:puerto servicio usuario empresa
    class Program
    {
        static void Main(string[] args)
        {
            KNmReapdBD.KNmReapd proxy = new KNmReapdBD.KNmReapd();
            proxy.Set_Appserver(args[0], args[1]);

            object datosLogin;
            string error;
            int codigo = proxy.ProgramLogin(new object[] { args[2] }, out datosLogin, out error);
            if (codigo == 1)
            {
                Console.WriteLine("ProgramLogin: 1 " + error);
                proxy.Dispose();
                return;
            }

            Console.WriteLine("ProgramLogin: " + codigo + " " + string.Join(",", (object[])datosLogin));
            proxy.AsignaEmpresa(new object[] { args[3] });
            Console.WriteLine("BuscarFechaServidor: " + proxy.BuscarFechaServidor());

            int registros;
            // The tests expect DBNull params to reach the service as [""] and to come back as "".
            object parametros = DBNull.Value;
            object datosPropios = "";
            Console.WriteLine("AS_GetRecords: " + proxy.AS_GetRecords("dspEmpleados", 10, out registros, 0, null, ref parametros, ref datosPropios));

            object datosSQL;
            // The company argument goes as the second element of the request, after the SQL text.
            int filas = proxy.EjecutarSQL(new object[] { "SELECT * FROM EMPLEADOS", args[3] }, out datosSQL, out error);
            Console.WriteLine("EjecutarSQL: " + filas + " " + string.Join(",", (object[])datosSQL));

            proxy.Dispose();
        }
    }
}
