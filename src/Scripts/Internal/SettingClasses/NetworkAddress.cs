namespace Galnenix
{
    using System;
    [Serializable]
    public class NetworkAddress
    {
        public string IP = "127.0.0.1";
        public int Port = 10001;
    }
}
