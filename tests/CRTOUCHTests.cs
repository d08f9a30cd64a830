/*
 * Drives the touch controller's register commands through ReadWrite_Registers and
 * CommunicationProtocol against a StandIn device reached over a pseudo-terminal. Each test starts
 * its own StandIn, opens its port and closes it when its using block ends, so no port or
 * controller state carries over to the next test. The static CommunicationProtocol.COM_Baudrate is
 * set before each ReadWrite_Registers call because, as the first test shows, the result of
 * CheckBaudrate changes with it.
 */
using System;
using CRTOUCH_GUI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The touch controller's register jobs through ReadWrite_Registers and CommunicationProtocol,
    /// against the controller stand-in in stubs/.
    /// </summary>
    public class CRTOUCHTests
    {
        /// <summary>
        /// The rate handed to the controller program as its only argument; the controller answers
        /// only when COM_Baudrate equals it.
        /// </summary>
        const int Baudrate = 115200;

        /// <summary>
        /// Starts the TouchController program at Baudrate on a fresh pseudo-terminal pair.
        /// </summary>
        static StandIn Controller()
        {
            return new StandIn("TouchController", Baudrate.ToString());
        }

        /// <summary>
        /// Polls as ReadWrite_Registers does, until an answer or an error.
        /// </summary>
        static byte Poll(Func<byte> wait, byte done)
        {
            byte response;
            // The loop ends only when wait returns done or one of the four error codes listed; any
            // other value counts as not yet answered and the wait is repeated.
            do
                response = wait();
            while (response != done && response != CommunicationProtocol.ADDR_ERROR && response != CommunicationProtocol.SIZE_ERROR && response != CommunicationProtocol.TIMEOUT_ELAPSED && response != CommunicationProtocol.ACK_ERR);
            return response;
        }

        [Fact]
        public void CheckBaudrateComparesTheControllersRateWithThePorts()
        {
            using (StandIn controller = Controller())
            {
                CommunicationProtocol.COM_Baudrate = Baudrate;
                // With matching rates the result is {PORT_OK, 0}: the port opened and no error
                // followed.
                Assert.Equal(new byte[] { CommunicationProtocol.PORT_OK, 0 }, new ReadWrite_Registers().CheckBaudrate(controller.Port));
                CommunicationProtocol.COM_Baudrate = 9600;
                // At 9600 the port still opens, but the controller gives no answer, so the second
                // byte becomes TIMEOUT_ELAPSED.
                Assert.Equal(new byte[] { CommunicationProtocol.PORT_OK, CommunicationProtocol.TIMEOUT_ELAPSED }, new ReadWrite_Registers().CheckBaudrate(controller.Port));
            }
            // A path with no device behind it fails at the open, so only the first byte is
            // checked.
            Assert.NotEqual(CommunicationProtocol.PORT_OK, new ReadWrite_Registers().CheckBaudrate("/dev/ttyNoSuchPort")[0]);
        }

        [Fact]
        public void DeviceSyncSynchronisesAtTheControllersRate()
        {
            using (StandIn controller = Controller())
            {
                CommunicationProtocol.COM_Baudrate = Baudrate;
                Assert.Equal(new byte[] { CommunicationProtocol.PORT_OK, 0 }, new ReadWrite_Registers().Device_Sync(controller.Port));
            }
        }

        [Fact]
        public void RegistersAreWrittenReadAndRefusedAsTheMapSays()
        {
            using (StandIn controller = Controller())
            {
                CommunicationProtocol protocol = new CommunicationProtocol();
                // The port is opened once here and used by every write and read below until
                // Close_Com.
                Assert.Equal(CommunicationProtocol.PORT_OK, protocol.Config_Com(controller.Port));
                int resolution = 0;

                // The value is written and acknowledged before it is read back; 0x03, 0x20 read as
                // a big-endian 16-bit value is 3 × 256 + 32 = 800, the resolution expected after
                // the read.
                protocol.WriteRegister(MemoryMap.HorResolution.Address, new byte[] { 0x03, 0x20, 0x00 }, MemoryMap.HorResolution.Size);
                Assert.Equal(CommunicationProtocol.ACK_OK, Poll(() => protocol.WaitAckAnswer(MemoryMap.HorResolution.Address), CommunicationProtocol.ACK_OK));
                protocol.ReadRegister(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size);
                Assert.Equal(CommunicationProtocol.FRAME_OK, Poll(() => protocol.Wait16bitAnswer(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size, ref resolution), CommunicationProtocol.FRAME_OK));
                Assert.Equal(800, resolution);

                protocol.WriteRegister(MemoryMap.XCoordinate.Address, new byte[] { 0x01, 0x00, 0x00 }, MemoryMap.XCoordinate.Size);
                // The X coordinate register refuses writes, so the wait ends on ACK_ERR instead of
                // ACK_OK.
                Assert.Equal(CommunicationProtocol.ACK_ERR, Poll(() => protocol.WaitAckAnswer(MemoryMap.XCoordinate.Address), CommunicationProtocol.ACK_OK));

                // This address is not in the map, so the controller answers ADDR_ERROR, which Poll
                // treats as final.
                protocol.ReadRegister(0x17, 1);
                Assert.Equal(CommunicationProtocol.ADDR_ERROR, Poll(() => protocol.Wait16bitAnswer(0x17, 1, ref resolution), CommunicationProtocol.FRAME_OK));
                protocol.Close_Com();
            }
        }

        [Fact]
        public void ReadTimesOutWhenNothingAnswers()
        {
            // With no program on the far end nothing replies, so the read has to end in
            // TIMEOUT_ELAPSED.
            using (StandIn silence = new StandIn(null))
            {
                CommunicationProtocol protocol = new CommunicationProtocol();
                Assert.Equal(CommunicationProtocol.PORT_OK, protocol.Config_Com(silence.Port));
                int resolution = 0;
                protocol.ReadRegister(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size);
                Assert.Equal(CommunicationProtocol.TIMEOUT_ELAPSED, Poll(() => protocol.Wait16bitAnswer(MemoryMap.HorResolution.Address, MemoryMap.HorResolution.Size, ref resolution), CommunicationProtocol.FRAME_OK));
                protocol.Close_Com();
            }
        }
    }
}
