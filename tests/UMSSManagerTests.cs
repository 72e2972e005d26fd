/*
 * Runs one whole session against users.txt, permissions.txt and profiles.txt in the working
 * directory.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class UMSSManagerTests
{
	[TestMethod]
	public void HostLogsOnAndAsksPermissions()
	{
		var manager = new UMSSManager.UMSSManager();
		// No files named x are expected to exist, so the read throws and Initialize returns -1.
		Assert.AreEqual(-1, manager.Initialize("", "", "x", "x", "x"));
		Assert.AreEqual(0, manager.Initialize("", "", "users.txt", "permissions.txt", "profiles.txt"));
		Assert.AreEqual(-1, manager.UserLogon(0, "ann", "bad", 1));
		Assert.AreEqual(0, manager.UserLogon(0, "ann", "pw", 1));
		Assert.IsTrue(manager.GetPermission("doc", "print"));
		Assert.IsFalse(manager.GetPermission("doc", "edit"));
		Assert.IsFalse(manager.HasLicenseAvailable());
		manager.UserLogOff();
		Assert.IsFalse(manager.GetPermission("doc", "print"));
	}
}
