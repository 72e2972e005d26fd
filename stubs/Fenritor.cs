// Stand-in for the UMSS server's client library; users file: one name;password;profile a line.
using System.IO;
using System.Linq;

namespace Fenritor.FenritorSvr
{
	namespace Interface { }
	namespace Client.Interface { }
	namespace Umss.Interface { }
	namespace Umss.Client.Interface { }
	namespace Umss.Client
	{
		public class UmssClient
		{
			string[] users;

			public UmssClient(string configFile)
			{
				users = File.ReadAllLines(configFile);
			}

			public string Logon(string user, string password)
			{
				return users.FirstOrDefault(u => u.StartsWith(user + ";" + password + ";"))?.Split(';')[2];
			}

			public bool HasLicense()
			{
				return false;
			}
		}
	}
}
