using System;
using App;

namespace Examples
{
    // 002_App: the ACB4 board API on the board stand-in: a set-point, an output bit, a feedback group, a sample row.
    internal static class Example_002_App
    {
        public static void Run()
        {
            Acb4Board board = new Acb4Board();
            SensorDevice device = new SensorDevice(board);
            Console.WriteLine("set-point 2 = 12.5: {0}, read back {1}", device.Registers.TrySetPrimary(2, 12.5), device.Registers.PrimaryValues[1]);
            device.DigitalIO.Option2 = true;
            board.SetFeedback(SensorDevice.FeedbackCmdID.StatusWord, "5");
            device.Feedback.SendCommand(1, "bench", new[] { SensorDevice.FeedbackCmdID.DigitalOutputs, SensorDevice.FeedbackCmdID.StatusWord });
            Console.WriteLine("feedback group 1 read: {0}; output 2 on: {1}; status word {2}", device.Feedback.ReadFeedback(1), device.DigitalIO.Option2, device.StatusWords.PrimaryValue);
            device.Samples.UpdateSample(3, 1.25);
            device.Samples.TryLoadRow(3);
            SensorDevice.ChannelBuffer2.Sample row = device.Samples.GetSample(3);
            Console.WriteLine("sample row 3: {0} at {1:s}", row.Value, row.Time);
            Console.WriteLine("row 5 (never written): {0} ({1})", device.Samples.TryLoadRow(5), device.LastError);
        }
    }
}
