// Stand-in for the GEDCOM X model (NuGet Gedcomx.Model / Gedcomx.Model.Fs, not served here): FTM.Services calls no member of it.
namespace Gx.Conclusion
{
	public class Person
	{
	}
}
