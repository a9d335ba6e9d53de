// Replacement for the maker's BRATEVEL.Assembly attributes (not served by any registry): the part
// number and build date that SensorInterface_Load reads from the program's assembly.
namespace BRATEVEL.Assembly
{
	[System.AttributeUsage(System.AttributeTargets.Assembly)]
	public sealed class AssemblyPartNumber : System.Attribute
	{
		public AssemblyPartNumber(string partNumber) { PartNumber = partNumber; }
		public string PartNumber { get; }
	}

	[System.AttributeUsage(System.AttributeTargets.Assembly)]
	public sealed class AssemblyAppBuildDate : System.Attribute
	{
		public AssemblyAppBuildDate(string buildDate) { BuildDate = buildDate; }
		public string BuildDate { get; }
	}
}
