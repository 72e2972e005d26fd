/*
 * Declares a COM-visible contract for a user-management component, covering initialization with
 * application and resource names, user logon and logoff, permission and licence queries, and
 * closing.
 */
using System;
using System.Runtime.InteropServices;
using Fenritor.FenritorSvr.Client.Interface;
using Fenritor.FenritorSvr.Interface;
using Fenritor.FenritorSvr.Umss;
using Fenritor.FenritorSvr.Umss.Interface;
using Fenritor.FenritorSvr.Umss.Client.Interface;
using Fenritor.FenritorSvr.Umss.Client;
using System.Windows.Forms;

namespace UMSSManager
{
	/// <summary>
	/// A fixed GUID keeps the interface identifier stable for COM clients across rebuilds.
	/// </summary>
	[Guid("E7DAA8CE-B1E0-4dc4-A13E-C86F95DB877C")]
	[ComVisible(true)]

	public interface IUMSSManager
	{
		int Initialize(
			string applicationName,
			string applicationVersion,
			string configFile,
			string permissionsResource,
			string profilesResource);

		int Close();

		int UserLogon(
			int loginMode,
			string strUser,
			string strPassword,
			int noUI);

		int UserLogOff();

		bool IsUserLoggedOn();

		bool GetPermission(
			string permissionUrl,
			string permissionVerb);

		bool HasLicenseAvailable();

		/// <summary>
		/// The ref parameters let the implementation write the current user's name, password and
		/// logon type back to the caller.
		/// </summary>
		bool GetUserLoggedOn(ref string userName, ref string password, ref int logOnType);
	}
}
