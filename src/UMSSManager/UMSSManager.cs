/*
 * Exposes logon and permission checks to COM: Initialize loads the permission and profile lines
 * and the client, UserLogon keeps the profile the client returns, and GetPermission matches that
 * profile against both lists.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Fenritor.FenritorSvr.Umss.Client;

namespace UMSSManager
{
	[ComVisible(true)]
	public class UMSSManager : IUMSSManager
	{
		UmssClient client;
		string[] permissions, profiles;
		string user, password, profile;
		int logOnType;

		public int Initialize(string applicationName, string applicationVersion, string configFile, string permissionsResource, string profilesResource)
		{
			try
			{
				permissions = File.ReadAllLines(permissionsResource);
				profiles = File.ReadAllLines(profilesResource);
				client = new UmssClient(configFile);
				return 0;
			}
			catch (IOException)
			{
				return -1;
			}
		}

		public int Close()
		{
			client = null;
			return UserLogOff();
		}

		public int UserLogon(int loginMode, string strUser, string strPassword, int noUI)
		{
			// A null client, before Initialize or after Close, gives a null profile and so a
			// failed logon.
			profile = client?.Logon(strUser, strPassword);
			if (profile == null)
			{
				if (noUI == 0)
					MessageBox.Show("Logon failed for " + strUser);
				return -1;
			}
			user = strUser;
			password = strPassword;
			logOnType = loginMode;
			return 0;
		}

		public int UserLogOff()
		{
			profile = null;
			return 0;
		}

		public bool IsUserLoggedOn()
		{
			return profile != null;
		}

		public bool GetPermission(string permissionUrl, string permissionVerb)
		{
			string entry = permissionUrl + ";" + permissionVerb;
			// For "doc" and "print" with profile "p", this needs a permissions line "doc;print"
			// and a profiles line "p;doc;print"; when logged off, it stops before reading the
			// lists.
			return IsUserLoggedOn() && permissions.Contains(entry) && profiles.Contains(profile + ";" + entry);
		}

		public bool HasLicenseAvailable()
		{
			return client?.HasLicense() == true;
		}

		public bool GetUserLoggedOn(ref string userName, ref string password, ref int logOnType)
		{
			// These values stay set after logoff; only the result shows whether they are current.
			userName = user;
			password = this.password;
			logOnType = this.logOnType;
			return IsUserLoggedOn();
		}
	}
}
