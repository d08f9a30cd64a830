using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using USB_Application;
using Xunit;

namespace Tests
{
    public class USBApplicationTests
    {
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void StartListsThePortsOfTheMachine()
        {
            using (FormUSB form = new FormUSB())
            {
                form.Show();
                Assert.Equal(SerialPort.GetPortNames(), Field<ComboBox>(form, "comboBox_Device").DataSource);
            }
        }
    }
}
