// Stand-in for Boo's runtime (Boo.Lang.Runtime), not the real one: only what src/ calls.
namespace Boo.Lang.Runtime;
public static class RuntimeServices
{
	public static string op_Addition(string left, object right)
	{
		return left + right;
	}
}
