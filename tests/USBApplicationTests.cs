/*
 * Drives FormUSB the way a user would, against the UsbConverter program run by StandIn, and also
 * tests FrameBuilder's frame encoding and decoding directly. Private controls are reached by
 * reflection under the names the form declares; text is typed into them and buttons are pressed
 * with PerformClick. Any message form that a click opens is closed from a WinForms timer, whose
 * ticks are served by that form's message loop, and its text is returned for the asserts. Each
 * test starts its own converter, so a password changed in one test does not reach the next.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USB_Application;
using Xunit;

namespace Tests
{
    /// <summary>
    /// FormUSB's jobs through its own handlers, against the converter stand-in in stubs/.
    /// </summary>
    public class USBApplicationTests
    {
        /// <summary>
        /// The sixteen-character password the UsbConverter program starts with.
        /// </summary>
        const string StartPassword = "0000000000000000";

        /// <summary>
        /// Reads a private instance field by name; with a wrong name GetField returns null and the
        /// GetValue call throws.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static FormUSB OpenOn(StandIn converter)
        {
            FormUSB form = new FormUSB();
            form.Show();
            // Selecting the StandIn's port makes the buttons talk to the converter.
            Field<ComboBox>(form, "comboBox_Device").SelectedItem = converter.Port;
            return form;
        }

        static void Type(FormUSB form, string box, string text)
        {
            Field<TextBox>(form, box).Text = text;
        }

        static string Text(FormUSB form, string box)
        {
            return Field<TextBox>(form, box).Text;
        }

        /// <summary>
        /// Clicks the button; a message box it shows is closed, and its text returned (null when none).
        /// </summary>
        static string Click(FormUSB form, string button)
        {
            string shown = null;
            // A WinForms timer ticks on the UI thread only while messages are pumped; during
            // PerformClick that happens inside the modal message form's loop, so the tick can
            // close that form and let the click return.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every open form other than the main one is taken to be the message form;
                    // ToArray copies the list first because Close changes OpenForms.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
                    {
                        // The text comes from the message form's private msgbox_text field, so a
                        // form without that field makes this line throw.
                        shown = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                    }
                };
                timer.Start();
                Field<Button>(form, button).PerformClick();
            }
            // Stays null when the click returned without opening another form.
            return shown;
        }

        [Fact]
        public void StartListsThePortsOfTheMachine()
        {
            using (FormUSB form = new FormUSB())
            {
                form.Show();
                // The combo box is bound to the machine's port list as it was when the form was
                // shown.
                Assert.Equal(SerialPort.GetPortNames(), Field<ComboBox>(form, "comboBox_Device").DataSource);
            }
        }

        [Fact]
        public void ReadFillsEveryBoxFromTheConverter()
        {
            using (StandIn converter = new StandIn("UsbConverter"))
            using (FormUSB form = OpenOn(converter))
            {
                // Every Read is checked by the converter against the current-password box.
                Type(form, "textBox_CurrentPassword", StartPassword);
                Assert.Null(Click(form, "readButton"));
                Assert.Equal(StartPassword, Text(form, "textBox_NewPassword"));
                // The expected values are the converter program's starting settings.
                Assert.Equal("1234", Text(form, "textBox_idVendor"));
                Assert.Equal("5678", Text(form, "textBox_idProduct"));
                Assert.Equal("10", Text(form, "textBox_UARTTimeout"));
                Assert.Equal("Stand-in maker", Text(form, "textBox_manufacturerString"));
                Assert.Equal("Stand-in converter", Text(form, "textBox_productString"));
                Assert.Equal("0001", Text(form, "textBox_serialString"));
                Assert.Equal("100", Text(form, "textBox_CurrenConsumption"));
            }
        }

        [Fact]
        public void ReadChecksThePowerModeBeforeFillingTheConsumption()
        {
            using (StandIn converter = new StandIn("UsbConverter"))
            using (FormUSB form = OpenOn(converter))
            {
                // Self power is checked first so the Read has to switch it back; the converter
                // reports bus power, which also enables the consumption box and leaves it with no
                // error.
                Field<RadioButton>(form, "radio_SelfPower").Checked = true;
                Type(form, "textBox_CurrentPassword", StartPassword);
                Assert.Null(Click(form, "readButton"));
                Assert.True(Field<RadioButton>(form, "radioButton_BusPower").Checked);
                Assert.Equal("100", Text(form, "textBox_CurrenConsumption"));
                Assert.True(Field<TextBox>(form, "textBox_CurrenConsumption").Enabled);
                // An empty string from GetError means the box carries no error.
                Assert.Equal("", Field<ErrorProvider>(form, "newError").GetError(Field<TextBox>(form, "textBox_CurrenConsumption")));
            }
        }

        [Fact]
        public void ChangeWritesEveryFieldAndReadReturnsThem()
        {
            string[] boxes = { "textBox_NewPassword", "textBox_idVendor", "textBox_idProduct", "textBox_UARTTimeout", "textBox_manufacturerString", "textBox_productString", "textBox_serialString", "textBox_CurrenConsumption" };
            // The 44-character manufacturer string cannot fit in one frame, so the Change has to
            // send it across several.
            string[] values = { "0123456789ABCDEF", "ABCD", "0042", "200", "A manufacturer name of many frames, 44 chars", "Converter", "SN-0123456789abcdef", "250" };
            using (StandIn converter = new StandIn("UsbConverter"))
            using (FormUSB form = OpenOn(converter))
            {
                Type(form, "textBox_CurrentPassword", StartPassword);
                for (int i = 0; i < boxes.Length; i++)
                    Type(form, boxes[i], values[i]);
                // After a successful Change the form copies the new password into the
                // current-password box, so the Read below authenticates with it.
                Assert.Equal("The Update has been made", Click(form, "button_Change"));
                Assert.Equal(values[0], Text(form, "textBox_CurrentPassword"));

                // Every box is cleared so the Read must refill each one from the converter.
                foreach (string box in boxes)
                    Type(form, box, "");
                Assert.Null(Click(form, "readButton"));
                Assert.Equal(values, boxes.Select(box => Text(form, box)));
            }
        }

        [Fact]
        public void WrongPasswordShowsTheConvertersError()
        {
            using (StandIn converter = new StandIn("UsbConverter"))
            using (FormUSB form = OpenOn(converter))
            {
                // With a wrong password the converter sends an error reply, which the form shows
                // as the code followed by its text.
                Type(form, "textBox_CurrentPassword", "1111111111111111");
                Assert.Equal("10 - Error: Incorrect password", Click(form, "readButton"));
            }
        }

        [Fact]
        public void InvalidFieldRefusesChangeAndSendsNothing()
        {
            using (StandIn converter = new StandIn("UsbConverter"))
            using (FormUSB form = OpenOn(converter))
            {
                Type(form, "textBox_CurrentPassword", StartPassword);
                Assert.Null(Click(form, "readButton"));
                // Lines logged during the Read are dropped, so only what the converter logs after
                // the Change is checked.
                lock (converter.Output)
                    converter.Output.Clear();
                // Three hex digits instead of the four read makes the vendor ID invalid, so the
                // form refuses and the converter logs nothing.
                Type(form, "textBox_idVendor", "123");
                Assert.Equal("Please review the data that you want to save, some values are invalid.", Click(form, "button_Change"));
                Assert.Empty(converter.Output);
            }
        }

        [Fact]
        public void ReadAndChangeWithNoPortListedSayThereIsNoPortToOpen()
        {
            using (FormUSB form = new FormUSB())
            {
                form.Show();
                // An empty port list leaves nothing to open; both buttons must show the error and
                // end up enabled again.
                Field<ComboBox>(form, "comboBox_Device").DataSource = new string[0];
                Type(form, "textBox_CurrentPassword", StartPassword);
                foreach (string button in new[] { "readButton", "button_Change" })
                {
                    Assert.Equal("Error Opening the COM Port", Click(form, button));
                    Assert.True(Field<Button>(form, button).Enabled);
                }
            }
        }
    }

    /// <summary>
    /// Tests FrameBuilder on byte arrays built by hand, with no device attached.
    /// </summary>
    public class FrameBuilderTests
    {
        [Fact]
        public void DecodeReadJoinsATwoFrameReply()
        {
            FrameBuilder builder = new FrameBuilder();
            // VID 15A2, PID 0300, timeout 5, "Ab", "C", "", 500 mA, cut after the product string's length.
            byte[] first = { 0x03, 0x01, 0x0B, 0x15, 0xA2, 0x03, 0x00, 0x05, 0x06, 0x03, 0x41, 0x00, 0x62, 0x00 };
            byte[] last = { 0x03, 0x00, 0x09, 0x04, 0x03, 0x43, 0x00, 0x02, 0x03, 0x01, 0xF4 };
            string joined = "";
            builder.bufferedRead(ref joined, builder.byteArrayToHexStrig(first));
            // prepareRead returns three bytes for the first frame, whose second byte is 1, and
            // nothing for the last frame, whose second byte is 0.
            Assert.Equal(new byte[] { 0x03, 0x01, 0x00 }, builder.prepareRead(first));
            builder.bufferedRead(ref joined, builder.byteArrayToHexStrig(last));
            Assert.Empty(builder.prepareRead(last));

            // bufferedRead appends the hex text of each frame to joined; decodeRead turns the
            // joined bytes into seven strings in field order.
            Assert.Equal(new[] { "15A2", "0300", "5", "Ab", "C", "", "500" }, builder.decodeRead(builder.hexStringToByteArray(joined)));
        }

        [Fact]
        public void DecodeReadOfAnErrorReplyGivesNoFields()
        {
            FrameBuilder builder = new FrameBuilder();
            byte[] reply = { 0x03, 0x00, 0x01, 0x20 };
            string joined = "";
            builder.bufferedRead(ref joined, builder.byteArrayToHexStrig(reply));
            // A single error frame gives no further bytes from prepareRead and no fields from
            // decodeRead.
            Assert.Empty(builder.prepareRead(reply));
            Assert.Empty(builder.decodeRead(builder.hexStringToByteArray(joined)));
        }

        [Fact]
        public void StringFramesFitTheEndpointAndCarryTheWholeText()
        {
            FrameBuilder builder = new FrameBuilder();
            string text = "Forty-three characters take four frames: 43";
            foreach (Func<string, int, int, byte[]> prepare in new Func<string, int, int, byte[]>[] { builder.prepareChangeManufacturerString, builder.prepareChangeProductString, builder.prepareChangeSerialNumberString })
            {
                string sent = "";
                byte[] frame;
                // Each prepare method is called with a rising frame index and a 32-byte limit
                // until it returns an empty array.
                for (int index = 0; (frame = prepare(text, index, 32)).Length > 0; index++)
                {
                    Assert.True(frame.Length <= 32);
                    // The characters are every second byte after the three header bytes, the low
                    // byte of each two-byte character, as in the "Ab" frame of the first test.
                    sent += new string(frame.Skip(3).Where((b, i) => i % 2 == 0).Select(b => (char)b).ToArray());
                }
                Assert.Equal(text, sent);
            }
        }

        [Theory]
        [InlineData(new byte[] { 0x04, 0x00, 0x01, 0x30 }, "30 - Error: Invalid Argument")]
        [InlineData(new byte[] { 0x04, 0x00, 0x01, 0x55 }, "Not Available (0x55)")]
        [InlineData(new byte[] { 0x04, 0x00, 0x00, 0x00 }, "'XX' - No such command! For more details please see the online documentation.")]
        [InlineData(new byte[0], "Response message is empty.")]
        public void DecodeErrorStringNamesTheCode(byte[] reply, string text)
        {
            // A known code gives its number and meaning, an unlisted one is shown in hex, and an
            // empty reply has its own message.
            Assert.Equal(text, new FrameBuilder().decodeErrorString(reply));
        }
    }
}
