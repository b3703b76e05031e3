/*
 * Declares an empty class with no members in this namespace.
 */
namespace GalbeTec.NameScapeBase
{
	public class PelviLioBasicClass 
	{
	}
}
