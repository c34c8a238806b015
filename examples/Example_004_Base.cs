using System;
using App;

namespace Examples
{
    // 004_Base: the framed serial protocol (Workbook) on the serial device stand-in: coils, a register, a refused frame.
    internal static class Example_004_Base
    {
        public static void Run()
        {
            SerialDevice port = new SerialDevice();
            Workbook workbook = new Workbook(new PageEvents(port));
            workbook.Apply(new MemberCatalog(), new ValueTable());
            workbook.StationName = "1";
            workbook.Table.SetDiscreteInputs(2, true);
            workbook.Table.SetDiscreteInputs(5, true);
            workbook.Table.LoadCoils();
            Console.WriteLine("coils read back: {0}", string.Join("", Array.ConvertAll(workbook.Table.CoilStates, c => c ? "1" : "0")));
            workbook.Table.SetRegisterByte(3, 42);
            Console.WriteLine("register 3 on the device: {0}", port.Registers[2]);
            port.Noise = true;
            Console.WriteLine("coils with line noise: {0} ({1})", workbook.Table.LoadCoils(), workbook.LastError);
        }
    }
}
