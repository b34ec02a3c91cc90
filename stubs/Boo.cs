// Stand-in for Boo's runtime (Boo.Lang.Runtime), whose string joining some ported scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // A string joined with a value, as "+" does.
        public static string op_Addition(string left, object right) => left + right;
    }
}
