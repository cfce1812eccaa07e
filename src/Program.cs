/*
 * Calls the POSSoap operation named by args[0] with the rest as string arguments and prints the
 * reply; without a match it lists each operation with its parameter names and returns 1.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TestServicios {
    public class Program {
        public static int Main(string[] args) {
            MethodInfo[] operaciones = typeof(ZenrolixServiceReference.POSSoap).GetMethods();
            // Needs a matching name and argument count; an empty args gives null.
            MethodInfo operacion = operaciones.FirstOrDefault(m => args.Length > 0 && m.Name == args[0] && m.GetParameters().Length == args.Length - 1);
            if (operacion == null) {
                foreach (MethodInfo m in operaciones) {
                    Console.WriteLine(m.Name + " " + string.Join(" ", m.GetParameters().Select(p => p.Name)));
                }
                return 1;
            }
            ZenrolixServiceReference.POSSoapClient client = new ZenrolixServiceReference.POSSoapClient();
            try {
                Console.WriteLine(operacion.Invoke(client, args.Skip(1).ToArray()));
            }
            catch (TargetInvocationException e) {
                // Rethrows the service's exception itself, keeping its stack trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            client.Close();
            return 0;
        }
    }
}
