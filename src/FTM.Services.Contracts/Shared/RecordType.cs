/*
 * Empty class that declares no members, fields or behaviour.
 */
namespace FTM.Services.Shared
{
	public class RecordType
	{
	}
}
