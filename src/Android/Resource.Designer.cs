#pragma warning disable 1591

namespace EmergencyApp.Android
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public static void UpdateIdValues() {
		}
	}
}
#pragma warning restore 1591
