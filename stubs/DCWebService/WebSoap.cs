// Stand-in for the DCWriter document editor's web services, which the main window hosts on this machine
// (MainForm.StartServiceHosts). Nothing in the program calls an operation of them, so their operations are
// not known; a service contract needs one operation before a host can open, so each has Ping, which does
// nothing.
using System.ServiceModel;

namespace DCWebService1
{
    [ServiceContract]
    public interface IWebSoap
    {
        [OperationContract]
        void Ping();
    }

    public class WebSoap : IWebSoap
    {
        public void Ping()
        {
        }
    }
}

namespace DCWebService2
{
    [ServiceContract]
    public interface IWebSoap
    {
        [OperationContract]
        void Ping();
    }

    public class WebSoap : IWebSoap
    {
        public void Ping()
        {
        }
    }
}

namespace DCWebService3
{
    [ServiceContract]
    public interface IWebSoap
    {
        [OperationContract]
        void Ping();
    }

    public class WebSoap : IWebSoap
    {
        public void Ping()
        {
        }
    }
}

namespace DCWebService4
{
    [ServiceContract]
    public interface IWebSoap
    {
        [OperationContract]
        void Ping();
    }

    public class WebSoap : IWebSoap
    {
        public void Ping()
        {
        }
    }
}

namespace DCWebServiceFZ
{
    [ServiceContract]
    public interface IWebSoap
    {
        [OperationContract]
        void Ping();
    }
}
