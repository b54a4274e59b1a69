// Stand-in for the COM interop of KGI's certificate control (KGICGCAPIATLLib, CGCAPI ATL), which is not in the
// repository and has no managed form. It does what screen TS080900 asks of it: sign for an ID with that ID's
// certificate and hand back the certificate's serial number and expiry date. The user's certificate store is
// a text file, one certificate a line: "ID<TAB>serial<TAB>NotAfter(yyyyMMdd)"; its path is the environment
// variable KGICGCAPI_STORE, else "cgcapi.cert" beside this assembly. No certificate for the ID: error code 5001.
using System;
using System.IO;
using System.Linq;

namespace KGICGCAPIATLLib
{
    public class KGICGCAPI
    {
        private int ErrorCode;
        private string[] Cert;

        public static string StorePath => Environment.GetEnvironmentVariable("KGICGCAPI_STORE")
            ?? Path.Combine(Path.GetDirectoryName(typeof(KGICGCAPI).Assembly.Location), "cgcapi.cert");

        public string FSCAPIKGISign(string ID, string data, string p1, string flag)
        {
            Cert = File.Exists(StorePath)
                ? File.ReadAllLines(StorePath).Select(l => l.Split('\t')).FirstOrDefault(c => c.Length >= 3 && c[0].Trim() == ID)
                : null;
            ErrorCode = Cert == null ? 5001 : 0;
            return Cert == null ? string.Empty : Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Cert[1]}:{data}"));
        }

        public int GetErrorCode() => ErrorCode;

        public string FSCAPIKGIGetNoAfter() => Cert?[2].Trim() ?? string.Empty;

        public string FSCAPIKGIGetSN() => Cert?[1] ?? string.Empty;
    }
}
