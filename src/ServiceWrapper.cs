using System.ServiceModel;

namespace KactusDiscovery
{
    public class ServiceWrapper<T>
    {
        public T Channel;

        // servidor: host y puerto del servidor de aplicaciones (localhost:8090); servicio: nombre del servicio (KNmReapdWCF).
        public ServiceWrapper(string servidor, string servicio)
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.Transport);
            ChannelFactory<T> factory = new ChannelFactory<T>(binding, new EndpointAddress("net.tcp://" + servidor + "/" + servicio));
            Channel = factory.CreateChannel();
        }
    }
}
