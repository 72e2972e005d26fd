namespace Dravenex
{
	class Product
	{
		#region Versions Major.Minor.Fix.Build
		public const string AssemblyVersion             = "22.0.1.0";
		/// <summary>
		/// Defined from AssemblyVersion, so both strings always stay identical when that value
		/// changes.
		/// </summary>
		public const string AssemblyFileVersion         = AssemblyVersion;
		public const string AssemblyCompany             = "Dravenex International";
		public const string ProductVersion              = "2022.00.01";
		public const int    CodeSoftVersion             = 2200;
		public const string Copyright                   = "© 2022 DRAVENEX Corporation SAS";
		#endregion
	}
}
