using System;
using App;
using Xunit;

namespace Program.Tests
{
    // 002_App: the ACB4 board API (SensorDevice) against the board stand-in.
    public class BoardApiTests
    {
        private readonly Acb4Board board = new Acb4Board();
        private readonly SensorDevice device;

        public BoardApiTests()
        {
            device = new SensorDevice(board);
        }

        [Fact]
        public void SetPointIsWrittenToTheBoardAndReadBack()
        {
            Assert.True(device.Registers.TrySetPrimary(2, 12.5));
            Assert.Equal(12.5, device.Registers.PrimaryValues[1]);
            Assert.True(device.Registers.TrySetPrimary(2, 7.25));
            Assert.Equal(7.25, device.Registers.PrimaryValues[1]);
        }

        [Fact]
        public void OutputBitSetShowsInTheOutputStatus()
        {
            Assert.True(device.Feedback.SendCommand(1, "io", new[] { SensorDevice.FeedbackCmdID.DigitalOutputs }));
            device.DigitalIO.Option2 = true;
            Assert.Equal(2UL, board.Outputs);
            Assert.True(device.Feedback.ReadFeedback(1));
            Assert.True(device.DigitalIO.Option2);
            device.DigitalIO.Option2 = false;
            Assert.True(device.Feedback.ReadFeedback(1));
            Assert.False(device.DigitalIO.Option2);
        }

        [Fact]
        public void FeedbackGroupIsRegisteredAndItsValuesParsed()
        {
            Assert.True(device.Feedback.SendCommand(3, "status", new[] { SensorDevice.FeedbackCmdID.StatusWord, SensorDevice.FeedbackCmdID.StatusWord2 }));
            board.SetFeedback(SensorDevice.FeedbackCmdID.StatusWord, "5");
            board.SetFeedback(SensorDevice.FeedbackCmdID.StatusWord2, "9");
            Assert.True(device.Feedback.ReadFeedback(3));
            Assert.Equal(5u, device.StatusWords.PrimaryValue);
            Assert.Equal(9u, device.StatusWords.SecondaryValue);
        }

        [Fact]
        public void SampleRowIsLoaded()
        {
            Assert.True(device.Samples.UpdateSample(3, 1.25));
            device.Samples.get_Entries()[3] = default(SensorDevice.ChannelBuffer2.Sample);
            Assert.True(device.Samples.TryLoadRow(3));
            Assert.Equal(1.25, device.Samples.GetSample(3).Value);
            Assert.True(device.Samples.GetSample(3).IsValid);
        }

        // The rules: splitting and parsing of replies, refusals, ranges.
        [Fact]
        public void ReplyIsSplitIntoTrimmedFields()
        {
            string[] fields = null;
            Assert.True(ConfigBase.TrySplit("2, 12.500", ref fields));
            Assert.Equal(new[] { "2", "12.500" }, fields);
            Assert.False(ConfigBase.TrySplit(string.Empty, ref fields));
            string value = null;
            Assert.True(ConfigurationBase.TryExtractValue("7", ref value));
            Assert.Equal("7", value);
            Assert.False(ConfigurationBase.TryExtractValue("7,8", ref value));
        }

        [Fact]
        public void FieldsAreParsedInvariantlyAndBadFieldsRefused()
        {
            Assert.Equal(12.5, device.ParseDouble("12.500", 1));
            Assert.Equal(42u, device.ParseUInt(" 42 ", 1));
            Assert.Equal(0xFFUL, device.ParseULong("0xFF", 1));
            Assert.True(device.ParseBool("1", 1));
            Assert.False(device.ParseBool("false", 1));
            Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 5), device.ParseDateTime("2026-12-10T08:30:05", 1));
            Assert.Throws<FormatException>(() => device.ParseUInt("-3", 7));
            Assert.Throws<FormatException>(() => device.ParseBool("maybe", 7));
        }

        [Fact]
        public void RefusedCommandFailsAndNamesItself()
        {
            Assert.False(device.Samples.TryLoadRow(5));
            Assert.Contains("TryLoadRow", device.LastError);
        }

        [Fact]
        public void OutOfRangeValuesAreNotSent()
        {
            Assert.False(device.Registers.TrySetPrimary(9, 1.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => device.Feedback.SendCommand(13, "x", new SensorDevice.FeedbackCmdID[0]));
        }

        [Fact]
        public void CurrencyIsSentAsGiven()
        {
            device.Series.Currency = "EUR";
            Assert.Equal("CuEUR", board.ReadRegister(16450, ""));
        }
    }
}

namespace Program.Tests
{
    // 004_Base: the framed serial protocol (Workbook) against the serial device stand-in.
    public class SerialFrameTests
    {
        private readonly SerialDevice port = new SerialDevice();
        private readonly Workbook workbook;

        public SerialFrameTests()
        {
            workbook = new Workbook(new PageEvents(port));
        }

        [Fact]
        public void FrameIsBuiltSentAnsweredAndVerified()
        {
            workbook.Table.StartAddress = 5;
            Assert.Equal("5", port.ReadValue("StartAddress"));
            Assert.Equal(5u, workbook.Table.StartAddress);
            Assert.Equal(0, port.Refused);
        }

        [Fact]
        public void CoilsAreWrittenAndReadBack()
        {
            Assert.True(workbook.Table.SetDiscreteInputs(2, true));
            Assert.True(port.Coils[1]);
            Assert.True(workbook.Table.LoadCoils());
            Assert.True(workbook.Table.CoilStates[1]);
            Assert.False(workbook.Table.CoilStates[0]);
        }

        [Fact]
        public void CorruptedFrameIsRefused()
        {
            workbook.Table.StartAddress = 5;
            port.Noise = true;
            workbook.Table.StartAddress = 9;
            Assert.Equal(5u, workbook.Table.StartAddress);
            Assert.Contains("refused", workbook.LastError);
        }

        // The rules: the station name travels in the frame; status words are hex; unknown coil states stop the parse.
        [Fact]
        public void StationNameTravelsAndIsAnswered()
        {
            workbook.StationName = "7";
            Assert.True(workbook.Table.SetRegisterByte(3, 42));
            Assert.Equal("@7", port.Station);
            Assert.Equal(42, port.Registers[2]);
            Assert.True(workbook.Table.SetRegisterByte(4, 43));
            Assert.Equal("@7", port.Station);
        }

        [Fact]
        public void StatusMustBeTwoHexDigitsAndCoilsOneOrZero()
        {
            Assert.True(workbook.Commands.ParseStatus("5A"));
            Assert.False(workbook.Commands.ParseStatus("5A0"));
            Assert.True(workbook.Table.ParseCoils("1,0,1"));
            Assert.False(workbook.Table.ParseCoils("1,x"));
        }

        [Fact]
        public void FlaggedSendsTheValueAndKeepsIt()
        {
            workbook.Commands.Flagged = true;
            Assert.Equal("1", port.ReadValue("Flagged"));
            Assert.True(workbook.Commands.Flagged);
            workbook.Commands.Flagged = false;
            Assert.Equal("0", port.ReadValue("Flagged"));
            Assert.False(workbook.Commands.Flagged);
        }

        // The device's answers as a serial line hands them on: a few bytes a read.
        private sealed class ChunkedLine : SerialDevice
        {
            public override int Read(byte[] buffer, int offset, int count) { return base.Read(buffer, offset, Math.Min(count, 5)); }
        }

        [Fact]
        public void AnAnswerInSeveralChunksIsReadWhole()
        {
            var chunked = new Workbook(new PageEvents(new ChunkedLine()));
            chunked.Table.StartAddress = 5;
            Assert.Equal(5u, chunked.Table.StartAddress);
            Assert.Equal("", chunked.LastError);
        }

        [Fact]
        public void AddressZeroWritesEveryRegister()
        {
            Assert.True(workbook.Table.SetRegisterByte(0, 7));
            Assert.Equal(7, port.Registers[0]);
            Assert.Equal(7, port.Registers[15]);
        }
    }
}
