// Stand-in for P42.Utils.Environment.MethodArguements (P42.Utils library): the arguments the
// program was started with. P42.Utils.Environment is a namespace here, so that files with
// `using P42.Utils;` still mean System.Environment by a bare `Environment`.
using System.Linq;

namespace P42.Utils.Environment
{
    public static class MethodArguements
    {
        public static bool Contains(string argument)
        {
            return System.Environment.GetCommandLineArgs().Contains(argument);
        }
    }
}
