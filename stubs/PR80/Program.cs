// Stand-in for the PR80 programmer (a device), started by hand:
//   dotnet run --project stubs/PR80 -- [uid:product ...]
// It prints the pseudo-terminal's path, which the program opens as its serial port, and answers
// until Enter is pressed. Each device gets every parameter of its product with the definitions'
// default value.
using System;
using System.Linq;
using NurseCallDeviceDriverDefinitionLib;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace PR80Stub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using var programmer = new ProgrammerStub();
            foreach (var arg in args.DefaultIfEmpty("305419896:4"))
            {
                var uidProduct = arg.Split(':');
                programmer.Devices.Add(CreateDevice(uint.Parse(uidProduct[0]), (ProductsEnum)uint.Parse(uidProduct[1])));
            }

            Console.WriteLine(programmer.PortName);
            Console.ReadLine();
        }

        private static RadioDevice CreateDevice(uint uid, ProductsEnum product)
        {
            var parameters = NurseCallDeviceDriver.GetParameterDefinitions()
                .Where(d => d.IsCompatibleWith(product))
                .ToDictionary(d => d.Id, d =>
                {
                    uint value = 0;
                    d.TryGetDefaultValueForProduct(product, ref value);
                    return value.ToString();
                });
            parameters["1"] = uid.ToString();
            parameters["4"] = ((uint)product).ToString();
            parameters["5"] = "1";
            return new RadioDevice(uid, (uint)product, parameters);
        }
    }
}
