/*
 * A Windows Forms window that reads and rewrites a serial-to-USB converter's settings over a COM
 * port. The port list comes from SerialPort.GetPortNames. Each text box's Validating handler calls
 * ValidationFields, which reloads all nine boxes into the string properties and checks one of them
 * through Utility. Read and Change share one sequence: disable both buttons, enter loader mode
 * with IOCTLLoader(true), open the port, and have FrameBuilder and sendSerial validate the current
 * password. Then they exchange their own frames, close the port, send IOCTLLoader(false), wait 1.5
 * seconds and re-enable the buttons. Read decodes the device reply into the properties and copies
 * them back to the boxes, while Change sends the properties to the device one setting at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Runtime.InteropServices;

namespace USB_Application
{
    /// <summary>
    /// The string properties below are the form's working copy of the settings. initializeValues
    /// fills them from the text boxes, readButton_Click fills them from the device reply, and the
    /// Change sequence builds its frames from them.
    /// </summary>
    public class FormUSB : Form
    {
        #region Public Properties

        /// <summary>
        /// Hex text checked by ValidationFields case 8 with ValidateHexadecimalFormat and a length
        /// argument of 16; the warning text calls this 8 bytes.
        /// </summary>
        private string currentPassword;
        public string CurrentPassword
        {
            get { return currentPassword; }
            set { currentPassword = value; }
        }

        /// <summary>
        /// Checked by case 1 the same way as the current password; after a successful change it
        /// becomes the current password.
        /// </summary>
        private string newPassword;

        public string NewPassword
        {
            get { return newPassword; }
            set { newPassword = value; }
        }

        /// <summary>
        /// Checked by case 2 with a length argument of 4, which the warning text calls 2 bytes; the
        /// product ID uses the same rule in case 3.
        /// </summary>
        private string idVendor;

        public string IdVendor
        {
            get { return idVendor; }
            set { idVendor = value; }
        }

        private string idProduct;

        public string IdProduct
        {
            get { return idProduct; }
            set { idProduct = value; }
        }

        private string strProduct;

        public string StrProduct
        {
            get { return strProduct; }
            set { strProduct = value; }
        }

        private string strManufacturer;

        public string StrManufacturer
        {
            get { return strManufacturer; }
            set { strManufacturer = value; }
        }

        private string strSerial;

        public string StrSerial
        {
            get { return strSerial; }
            set { strSerial = value; }
        }

        /// <summary>
        /// Kept as text and parsed with int.Parse only when sending and when filling the form, so
        /// non-numeric text throws there; the self-power option stores "0".
        /// </summary>
        private string numConsumption;
        public string NumConsumption
        {
            get { return numConsumption; }
            set { numConsumption = value; }
        }

        /// <summary>
        /// Checked by case 9 through ValidateUARTTimeoutFormat; the warning text gives the range as
        /// 1 - 255.
        /// </summary>
        private string uarttimeout;
        public string UARTTimeout
        {
            get { return uarttimeout; }
            set { uarttimeout = value; }
        }

        #endregion

        #region Private fields

        private ComboBox comboBox_Device;
        private Label label_Device;
        private Label label_NewPassword;
        private Label label_CurrentPassword;
        private TextBox textBox_CurrentPassword;
        private TextBox textBox_NewPassword;
        private TextBox textBox_idVendor;
        private TextBox textBox_idProduct;
        private Label label_VendorId;
        private Label label_ProductId;
        private Label label_ProductString;
        private Label label_SerialNumberString;
        private Label label_ManufacturerString;
        private TextBox textBox_productString;
        private TextBox textBox_serialString;
        private TextBox textBox_manufacturerString;
        private Button button_Change;
        private Button readButton;
        private RadioButton radioButton_BusPower;
        private RadioButton radio_SelfPower;
        private Label label_CurrentConsumption;
        private TextBox textBox_CurrenConsumption;
        private GroupBox groupBox_Power;
        /// <summary>
        /// Progress text for the current exchange, written only through setStatus.
        /// </summary>
        private Label Status;
        /// <summary>
        /// Format checks used only by ValidationFields.
        /// </summary>
        private Utility utilities = new Utility();
        /// <summary>
        /// Shows a warning icon beside a text box; setting an empty string removes that box's
        /// warning.
        /// </summary>
        private ErrorProvider newError = new ErrorProvider();
        private Panel panel1;
        private Panel panel2;
        private Label label_UARTTimeout;
        private TextBox textBox_UARTTimeout;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public FormUSB()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Methods

        /// <summary>
        /// Fills the port list once when the window first loads.
        /// </summary>
        private void FormUSB_Load(object sender, EventArgs e)
        {
            //Loading the devices connected to the System
            LoadDevices();
        }

        /// <summary>
        /// Binding the name array makes SelectedValue the chosen port name, and it is null when no
        /// ports exist, which both buttons check before opening anything.
        /// </summary>
        private void LoadDevices()
        {
            comboBox_Device.DataSource = SerialPort.GetPortNames();
        }

        private void button_Change_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled for the whole exchange; this check makes the handler do
            // nothing if it is entered while the button is disabled.
            if (button_Change.Enabled)
            {
                // With no COM port listed there is no port to open. Otherwise all nine fields must
                // pass before anything is sent. The && stops at the first failure, and each check
                // reloads the fields from the text boxes.
                if (comboBox_Device.SelectedValue == null)
                {
                    MessageBox.Show("Error Opening the COM Port", "Error");
                }
                else if (ValidationFields(1) &&
                    ValidationFields(2) &&
                    ValidationFields(3) &&
                    ValidationFields(4) &&
                    ValidationFields(5) &&
                    ValidationFields(6) &&
                    ValidationFields(7) &&
                    ValidationFields(8) &&
                    ValidationFields(9))
                {
                    // Both buttons are disabled so that no second exchange can start on the port;
                    // they are re-enabled only after the reset wait below.
                    button_Change.Enabled = false;
                    readButton.Enabled = false;

                    setStatus("Opening Port");

                    // Reloads the properties from the boxes so that the frames below are built
                    // from exactly what was validated.
                    initializeValues();

                    ClearAllWarnings();

                    // SelectedValue is the port name from GetPortNames.
                    SerialController usbDevice = new SerialController(comboBox_Device.SelectedValue.ToString());

                    Console.WriteLine("Reading!");

                    // Loader mode must succeed before open; if either fails, no frame is sent, but
                    // the reset at the end still runs.
                    if (usbDevice.IOCTLLoader(true)) // CREATE FILE BEFORE OPEN THE COM PORT
                    {
                        if (usbDevice.open())
                        {
                            FrameBuilder newFrameBuilder = new FrameBuilder();

                            byte[] dataBuffer;

                            // Nothing is written unless the device accepts the current password; a
                            // rejection shows the decoded error from this reply and skips every
                            // later step.
                            dataBuffer = usbDevice.sendSerial(newFrameBuilder.preparePasswordValidation(currentPassword));

                            if (newFrameBuilder.decodePasswordValidation(dataBuffer))
                            {
                                setStatus("Password Validation OK!");
                                // initializeValues on the next line reloads NewPassword from the
                                // New Password box, so the password sent is the typed one, not
                                // this copy.
                                newPassword = CurrentPassword;

                                initializeValues();
                                dataBuffer = usbDevice.sendSerial(newFrameBuilder.prepareChangePassword(newPassword));
                                if (newFrameBuilder.decodeChangePassword(dataBuffer))
                                {
                                    setStatus("SET New Password OK");
                                    // Once the device accepts the new password it becomes current
                                    // and is written back to the Current Password box, so a
                                    // following Read or Change validates with it.
                                    CurrentPassword = NewPassword;
                                    textBox_CurrentPassword.Text = CurrentPassword;

                                    // Settings go out in a fixed order: vendor ID, UART timeout,
                                    // product ID, manufacturer, product and serial strings, then
                                    // consumption. Each step runs only if the previous reply
                                    // decoded as success. On the first failure, the error decoded
                                    // from that reply is shown and later steps are skipped, while
                                    // earlier steps such as the password change remain applied.
                                    dataBuffer = usbDevice.sendSerial(newFrameBuilder.prepareChangeVendorID(idVendor));
                                    if (newFrameBuilder.decodeChangeVendorID(dataBuffer))
                                    {
                                        setStatus("SET Vendor OK");

                                        dataBuffer = usbDevice.sendSerial(newFrameBuilder.prepareChangeUARTTimeout(UARTTimeout));

                                        if (newFrameBuilder.decodeChangeUARTTimeout(dataBuffer))
                                        {
                                            setStatus("SET UART timeout OK");

                                            dataBuffer = usbDevice.sendSerial(newFrameBuilder.prepareChangeProductID(idProduct));
                                            if (newFrameBuilder.decodeChangeProductID(dataBuffer))
                                            {
                                                setStatus("SET Product OK");

                                                // Each string is sent as a series of frames.
                                                // counter++ passes the current index and then
                                                // increments it, so calls receive 0, 1, 2 and so on,
                                                // and an empty array from the prepare call ends the
                                                // loop. The third argument, 32, is passed unchanged
                                                // on every call.
                                                int counter = 0;
                                                // Stays true only if every chunk reply decodes as
                                                // success; after a break, dataBuffer holds the
                                                // rejecting reply, which the error branch decodes.
                                                bool success = true;
                                                dataBuffer = newFrameBuilder.prepareChangeManufacturerString(strManufacturer, counter++, 32);

                                                while (dataBuffer.Length > 0)
                                                {
                                                    // Logs each outgoing frame and its reply as hex on
                                                    // the console.
                                                    Console.WriteLine(newFrameBuilder.byteArrayToHexStrig(dataBuffer)); //For debugging purpuses
                                                    dataBuffer = usbDevice.sendSerial(dataBuffer);
                                                    Console.WriteLine(newFrameBuilder.byteArrayToHexStrig(dataBuffer)); //For debugging purpuses
                                                    if (!newFrameBuilder.decodeChangeManufacturerString(dataBuffer))
                                                    {
                                                        success = false;
                                                        break;
                                                    }
                                                    dataBuffer = newFrameBuilder.prepareChangeManufacturerString(strManufacturer, counter++, 32);
                                                }

                                                if (success)
                                                {
                                                    setStatus("SET Manufacturer String OK");
                                                    // Resets the chunk index so the product string
                                                    // starts again at 0; the serial string does the same
                                                    // below.
                                                    counter = 0;
                                                    dataBuffer = newFrameBuilder.prepareChangeProductString(strProduct, counter++, 32);

                                                    while (dataBuffer.Length > 0)
                                                    {
                                                        dataBuffer = usbDevice.sendSerial(dataBuffer);
                                                        if (!newFrameBuilder.decodeChangeProductString(dataBuffer))
                                                        {
                                                            success = false;
                                                            break;
                                                        }
                                                        dataBuffer = newFrameBuilder.prepareChangeProductString(strProduct, counter++, 32);
                                                    }

                                                    if (success)
                                                    {
                                                        setStatus("SET Product String OK");

                                                        counter = 0;
                                                        dataBuffer = newFrameBuilder.prepareChangeSerialNumberString(strSerial, counter++, 32);

                                                        while (dataBuffer.Length > 0)
                                                        {
                                                            dataBuffer = usbDevice.sendSerial(dataBuffer);
                                                            if (!newFrameBuilder.decodeChangeSerialNumberString(dataBuffer))
                                                            {
                                                                success = false;
                                                                break;
                                                            }
                                                            dataBuffer = newFrameBuilder.prepareChangeSerialNumberString(strSerial, counter++, 32);
                                                        }

                                                        if (success)
                                                        {
                                                            setStatus("SET Serial Number String OK");

                                                            // NumConsumption passed case 7 before the exchange,
                                                            // or holds "0" from the self-power option, so
                                                            // int.Parse receives text already checked.
                                                            dataBuffer = usbDevice.sendSerial(newFrameBuilder.prepareChangeMaximumCurrentConsumption(int.Parse(numConsumption)));

                                                            if (newFrameBuilder.decodeChangeMaximumCurrentConsumption(dataBuffer))
                                                            {
                                                                setStatus("SET Current Consumption OK");
                                                                MessageBox.Show("The Update has been made", "Updated");

                                                                // Clears the status only after the success box is
                                                                // dismissed, because MessageBox.Show blocks until
                                                                // then.
                                                                setStatus(string.Empty);
                                                            }
                                                            else
                                                            {
                                                                MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                }
                            }
                            else
                            {
                                MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                            }

                            // Closes only a port that was opened; the loader-mode and open
                            // failures skip this.
                            usbDevice.close();
                        }
                        else
                        {
                            MessageBox.Show("Error Opening the COM Port", "Error");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The device can't enter Loader Mode", "Error");
                    }

                    // The reset is sent on every path past validation, including failed loader
                    // mode or open, so the device leaves loader mode either way.
                    usbDevice.IOCTLLoader(false); // Send the Reset Command

                    // Sleeps on the UI thread, so the window is unresponsive for 1500 ms and both
                    // buttons stay disabled until it ends.
                    Thread.Sleep(1500);  //Wait 1.5 seconds to wait for the USB Re Enumeration

                    button_Change.Enabled = true;
                    readButton.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Please review the data that you want to save, some values are invalid.", "Error");
                }
                // Runs on every path, including failed validation, so no stale status stays on
                // screen.
                setStatus(string.Empty);
            }
        }

        /// <summary>
        /// Also echoes each status to the console. Refresh repaints at once because the click
        /// handlers hold the UI thread; without it, intermediate statuses would not appear until
        /// the handler returns.
        /// </summary>
        private void setStatus(string status)
        {
            Console.WriteLine(status);
            Status.Text = status;
            this.Refresh();
        }

        /// <summary>
        /// Copies all nine boxes into their properties. Every ValidationFields call runs this, so
        /// validating any single box overwrites all properties with the current box text.
        /// </summary>
        private void initializeValues()
        {
            CurrentPassword = textBox_CurrentPassword.Text;
            NewPassword = textBox_NewPassword.Text;
            IdVendor = textBox_idVendor.Text;
            IdProduct = textBox_idProduct.Text;
            StrProduct = textBox_productString.Text;
            StrSerial = textBox_serialString.Text;
            StrManufacturer = textBox_manufacturerString.Text;
            NumConsumption = textBox_CurrenConsumption.Text;
            UARTTimeout = textBox_UARTTimeout.Text;
        }

        /// <summary>
        /// Self power forces a consumption of "0", disables the box and clears its warning.
        /// Switching back empties and re-enables the box, then validates it so the warning matches
        /// the now-empty text.
        /// </summary>
        private void radio_SelfPower_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_SelfPower.Checked)
            {
                textBox_CurrenConsumption.Text = "0";
                textBox_CurrenConsumption.Enabled = false;
                newError.SetError(textBox_CurrenConsumption, "");
            }
            else
            {
                textBox_CurrenConsumption.Text = string.Empty;
                textBox_CurrenConsumption.Enabled = true;

                if(!ValidationFields(7))
                    newError.SetError(textBox_CurrenConsumption, "The Consumption is incorrect (20 - 500)");
            }
        }

        /// <summary>
        /// Each Validating handler maps its box to one ValidationFields case and only sets or
        /// clears the warning; e.Cancel is never set, so focus can leave a box that is still
        /// invalid.
        /// </summary>
        private void textBox_CurrentPassword_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(8))
                newError.SetError(textBox_CurrentPassword, "The Current password is not an hexadecimal digit or is not 8 bytes long, make sure the digit is between (0,9) and (A to F)");
            else
                newError.SetError(textBox_CurrentPassword, "");
        }

        private void textBox_NewPassword_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(1))
                newError.SetError(textBox_NewPassword, "The New password is not an hexadecimal digit or is not 8 bytes long, make sure the digit is between (0,9) and (A to F)");
            else
                newError.SetError(textBox_NewPassword, "");
        }

        private void textBox_idVendor_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(2))
                newError.SetError(textBox_idVendor, "The Vendor Id is not an hexadecimal digit or is not 2 bytes long, make sure the digit is between (0,9) and (A to F)");
            else
                newError.SetError(textBox_idVendor, "");
        }

        private void textBox_idProduct_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(3))
                newError.SetError(textBox_idProduct, "The Product Id is not an hexadecimal digit or is not 2 bytes long, make sure the digit is between (0,9) and (A to F)");
            else
                newError.SetError(textBox_idProduct, "");
        }

        private void textBox_productString_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(4))
                newError.SetError(textBox_productString, "The Product String cannot be empty");
            else
                newError.SetError(textBox_productString, "");
        }

        private void textBox_serialString_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(5))
                newError.SetError(textBox_serialString, "The Serial String cannot be empty");
            else
                newError.SetError(textBox_serialString, "");
        }

        private void textBox_manufacturerString_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(6))
                newError.SetError(textBox_manufacturerString, "The Manufacturer String cannot be empty");
            else
                newError.SetError(textBox_manufacturerString, "");
        }

        private void textBox_CurrenConsumption_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(7))
                newError.SetError(textBox_CurrenConsumption, "The Consumption is incorrect (20 - 500)");
            else
                newError.SetError(textBox_CurrenConsumption, "");
        }

        private void textBox_UARTTimeout_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidationFields(9))
                newError.SetError(textBox_UARTTimeout, "The UART Timeout is incorrect (1 - 255)");
            else
                newError.SetError(textBox_UARTTimeout, "");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called before an exchange, once all nine checks have passed, to remove warnings left
        /// from earlier edits.
        /// </summary>
        private void ClearAllWarnings()
        {
            newError.SetError(textBox_CurrentPassword, "");
            newError.SetError(textBox_NewPassword, "");
            newError.SetError(textBox_idVendor, "");
            newError.SetError(textBox_idProduct, "");
            newError.SetError(textBox_productString, "");
            newError.SetError(textBox_serialString, "");
            newError.SetError(textBox_manufacturerString, "");
            newError.SetError(textBox_CurrenConsumption, "");
            newError.SetError(textBox_UARTTimeout, "");
        }

        /// <summary>
        /// Returns whether one field is valid: 1 new password, 2 vendor ID, 3 product ID, 4 product
        /// string, 5 serial string, 6 manufacturer string, 7 consumption, 8 current password, 9
        /// UART timeout. Any other number returns false.
        /// </summary>
        private bool ValidationFields(int option)
        {
            bool result = true;

            // The check reads the properties, so they are refreshed from the boxes first; callers
            // may rely on this reload as a side effect.
            initializeValues();

            switch (option)
            {
                case 1:

                    if (!utilities.ValidateHexadecimalFormat(NewPassword, 16)) result = false;
                    
                    break;

                case 2:
                    if (!utilities.ValidateHexadecimalFormat(IdVendor, 4)) result = false;

                    break;

                case 3:
                    if (!utilities.ValidateHexadecimalFormat(IdProduct, 4)) result = false;

                    break;

                // The string cases reject empty text before asking ValidateString; cases 4 to 9
                // differ only in whether they set result or return at once, and the outcome is the
                // same.
                case 4:
                    if( StrProduct == string.Empty || !utilities.ValidateString(StrProduct) ) result = false;

                    break;

                case 5:
                    if (StrSerial == string.Empty || !utilities.ValidateString(StrSerial)) return false;

                    break;

                case 6:
                    if (StrManufacturer == string.Empty || !utilities.ValidateString(StrManufacturer)) return false;

                    break;

                case 7:
                    if (!utilities.ValidateConsumptionFormat(NumConsumption)) return false;

                    break;

                case 8:
                    if (!utilities.ValidateHexadecimalFormat(CurrentPassword, 16)) return false;

                    break;

                case 9:
                    if (!utilities.ValidateUARTTimeoutFormat(UARTTimeout)) return false;

                    break;

                // An unknown option counts as invalid rather than passing silently.
                default:
                    return false;
            }

            return result;

        }

        #endregion

        /// <summary>
        /// Reloads the port list on each click, so ports attached after startup become selectable.
        /// </summary>
        private void comboBox_Device_Click(object sender, EventArgs e)
        {
            LoadDevices();
        }

        private void comboBox_Device_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies the properties back into the boxes after a Read. The New Password box receives
        /// the current password set by readButton_Click, so a Change right after a Read keeps the
        /// password unless the box is edited.
        /// </summary>
        private void fillingDataDeviceSettings()
        {
            textBox_NewPassword.Text = newPassword;
            textBox_idVendor.Text = IdVendor;
            textBox_idProduct.Text = IdProduct;
            textBox_UARTTimeout.Text = UARTTimeout;
            textBox_productString.Text = StrProduct;
            textBox_serialString.Text = StrSerial;
            textBox_manufacturerString.Text = StrManufacturer;
            
            // A stored consumption of 0 means self-powered. int.Parse throws if the device
            // returned non-numeric text. Checking the other radio runs radio_SelfPower_CheckedChanged,
            // which rewrites the box, NumConsumption and the warning, so the box is filled after it.
            string consumption = NumConsumption;
            if( int.Parse(consumption) == 0 )
                radio_SelfPower.Checked = true;
            else
                radioButton_BusPower.Checked = true;
            textBox_CurrenConsumption.Text = consumption;
            newError.SetError(textBox_CurrenConsumption, "");


        }

        /// <summary>
        /// Reads the device's settings into the form using the same loader, open, password and
        /// reset sequence as the Change button.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            if (readButton.Enabled)
            {
                // Only a listed port and the current password are needed to read. The other fields
                // are overwritten by the reply.
                if (comboBox_Device.SelectedValue == null)
                {
                    MessageBox.Show("Error Opening the COM Port", "Error");
                }
                else if (ValidationFields(8))
                {

                    readButton.Enabled = false;
                    button_Change.Enabled = false;

                    setStatus("Opening Port");

                    initializeValues();

                    ClearAllWarnings();

                    SerialController usbDevice = new SerialController(comboBox_Device.SelectedValue.ToString());

                    Console.WriteLine("Reading 1!");

                    if (usbDevice.IOCTLLoader(true)) // CREATE FILE BEFORE OPEN THE COM PORT
                    {
                        if (usbDevice.open())
                        {
                            FrameBuilder newFrameBuilder = new FrameBuilder();

                            byte[] dataBuffer;

                            dataBuffer = usbDevice.sendSerial(newFrameBuilder.preparePasswordValidation(currentPassword));

                            if (newFrameBuilder.decodePasswordValidation(dataBuffer))
                            {
                                setStatus("Password validation OK!");

                                // prepareRead() builds the first request, and each later request
                                // is built from the previous reply; an empty frame ends the loop.
                                byte[] frame = newFrameBuilder.prepareRead();

                                string completeBinary = "";

                                while (frame.Length > 0)
                                {
                                    dataBuffer = usbDevice.sendSerial(frame);
                                    // Each reply is turned into hex and appended to completeBinary
                                    // through the ref parameter, so the full reply builds up
                                    // across frames.
                                    string aux = newFrameBuilder.byteArrayToHexStrig(dataBuffer);
                                    newFrameBuilder.bufferedRead(ref completeBinary, aux);
                                    frame = newFrameBuilder.prepareRead(dataBuffer);
                                }

                                // The accumulated hex is turned back into bytes and decoded in one
                                // pass; success means seven strings, in the order assigned below.
                                string[] readData = newFrameBuilder.decodeRead(newFrameBuilder.hexStringToByteArray(completeBinary));
                                 
                                // Any other count is treated as an error, and the error text is
                                // decoded from the last reply received.
                                if (readData.Length == 7)
                                {
                                    Console.WriteLine(completeBinary);

                                    // Assigns the backing fields, plus the UARTTimeout property,
                                    // so that fillingDataDeviceSettings can push the device values
                                    // into the boxes.
                                    newPassword = CurrentPassword;
                                    idVendor = readData[0];
                                    idProduct = readData[1];
                                    UARTTimeout = readData[2];
                                    strManufacturer = readData[3];
                                    strProduct = readData[4];
                                    strSerial = readData[5];
                                    numConsumption = readData[6];
                                    fillingDataDeviceSettings();
                                }
                                else
                                {
                                    Console.WriteLine(newFrameBuilder.decodeErrorString(dataBuffer));
                                    MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                                }
                            }
                            else
                            {
                                Console.WriteLine(newFrameBuilder.decodeErrorString(dataBuffer));
                                MessageBox.Show(newFrameBuilder.decodeErrorString(dataBuffer), "Error");
                            }

                            usbDevice.close();
                        }
                        else
                        {
                            MessageBox.Show("Error Opening the COM Port", "Error");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The device can't enter Loader Mode", "Error");
                    }

                    // As in the Change handler, the reset runs whether or not loader mode, open or
                    // the read succeeded.
                    usbDevice.IOCTLLoader(false); // Send the Reset Command
                   

                    Thread.Sleep(1500);  //Wait 1.5 seconds to wait for the USB Re Enumeration

                    readButton.Enabled = true;
                    button_Change.Enabled = true;
                }
                else
                {
                    // A read needs only the current password, so only case 8 is checked here.
                    MessageBox.Show("The current password is not in the rigth format", "Error");
                }
                setStatus(string.Empty);
            }
        }

        #region Windows Form Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on explicit disposal, then lets the base Form
            // release its controls and handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Declares the GDI function that returns a region handle for a rectangle with rounded
        /// corners, from the corner coordinates and the ellipse size.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
        (
          int nLeftRect,     // x-coordinate of upper-left corner
          int nTopRect,      // y-coordinate of upper-left corner
          int nRightRect,    // x-coordinate of lower-right corner
          int nBottomRect,   // y-coordinate of lower-right corner
          int nWidthEllipse, // width of ellipse
          int nHeightEllipse // height of ellipse
        );
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUSB));
            this.comboBox_Device = new System.Windows.Forms.ComboBox();
            this.label_Device = new System.Windows.Forms.Label();
            this.label_NewPassword = new System.Windows.Forms.Label();
            this.label_CurrentPassword = new System.Windows.Forms.Label();
            this.textBox_CurrentPassword = new System.Windows.Forms.TextBox();
            this.textBox_NewPassword = new System.Windows.Forms.TextBox();
            this.textBox_idVendor = new System.Windows.Forms.TextBox();
            this.textBox_idProduct = new System.Windows.Forms.TextBox();
            this.label_VendorId = new System.Windows.Forms.Label();
            this.label_ProductId = new System.Windows.Forms.Label();
            this.label_ProductString = new System.Windows.Forms.Label();
            this.label_SerialNumberString = new System.Windows.Forms.Label();
            this.label_ManufacturerString = new System.Windows.Forms.Label();
            this.textBox_productString = new System.Windows.Forms.TextBox();
            this.textBox_serialString = new System.Windows.Forms.TextBox();
            this.textBox_manufacturerString = new System.Windows.Forms.TextBox();
            this.button_Change = new System.Windows.Forms.Button();
            this.readButton = new System.Windows.Forms.Button();
            this.radioButton_BusPower = new System.Windows.Forms.RadioButton();
            this.radio_SelfPower = new System.Windows.Forms.RadioButton();
            this.label_CurrentConsumption = new System.Windows.Forms.Label();
            this.textBox_CurrenConsumption = new System.Windows.Forms.TextBox();
            this.groupBox_Power = new System.Windows.Forms.GroupBox();
            this.Status = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_UARTTimeout = new System.Windows.Forms.Label();
            this.textBox_UARTTimeout = new System.Windows.Forms.TextBox();
            this.groupBox_Power.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_Device
            // 
            this.comboBox_Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Device.FormattingEnabled = true;
            this.comboBox_Device.Location = new System.Drawing.Point(21, 41);
            this.comboBox_Device.Name = "comboBox_Device";
            this.comboBox_Device.Size = new System.Drawing.Size(167, 21);
            this.comboBox_Device.TabIndex = 1;
            this.comboBox_Device.SelectedIndexChanged += new System.EventHandler(this.comboBox_Device_SelectedIndexChanged);
            this.comboBox_Device.Click += new System.EventHandler(this.comboBox_Device_Click);
            // 
            // label_Device
            // 
            this.label_Device.AutoSize = true;
            this.label_Device.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_Device.Location = new System.Drawing.Point(24, 20);
            this.label_Device.Name = "label_Device";
            this.label_Device.Size = new System.Drawing.Size(79, 15);
            this.label_Device.TabIndex = 1;
            this.label_Device.Text = "Select Device";
            // 
            // label_NewPassword
            // 
            this.label_NewPassword.AutoSize = true;
            this.label_NewPassword.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_NewPassword.Location = new System.Drawing.Point(21, 129);
            this.label_NewPassword.Name = "label_NewPassword";
            this.label_NewPassword.Size = new System.Drawing.Size(88, 15);
            this.label_NewPassword.TabIndex = 2;
            this.label_NewPassword.Text = "New Password";
            // 
            // label_CurrentPassword
            // 
            this.label_CurrentPassword.AutoSize = true;
            this.label_CurrentPassword.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_CurrentPassword.Location = new System.Drawing.Point(21, 77);
            this.label_CurrentPassword.Name = "label_CurrentPassword";
            this.label_CurrentPassword.Size = new System.Drawing.Size(105, 15);
            this.label_CurrentPassword.TabIndex = 3;
            this.label_CurrentPassword.Text = "Current Password";
            // 
            // textBox_CurrentPassword
            // 
            this.textBox_CurrentPassword.Location = new System.Drawing.Point(21, 97);
            this.textBox_CurrentPassword.MaxLength = 16;
            this.textBox_CurrentPassword.Name = "textBox_CurrentPassword";
            this.textBox_CurrentPassword.Size = new System.Drawing.Size(167, 20);
            this.textBox_CurrentPassword.TabIndex = 2;
            this.textBox_CurrentPassword.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_CurrentPassword_Validating);
            // 
            // textBox_NewPassword
            // 
            this.textBox_NewPassword.Location = new System.Drawing.Point(21, 152);
            this.textBox_NewPassword.MaxLength = 16;
            this.textBox_NewPassword.Name = "textBox_NewPassword";
            this.textBox_NewPassword.Size = new System.Drawing.Size(167, 20);
            this.textBox_NewPassword.TabIndex = 3;
            this.textBox_NewPassword.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_NewPassword_Validating);
            // 
            // textBox_idVendor
            // 
            this.textBox_idVendor.Location = new System.Drawing.Point(366, 193);
            this.textBox_idVendor.MaxLength = 4;
            this.textBox_idVendor.Name = "textBox_idVendor";
            this.textBox_idVendor.Size = new System.Drawing.Size(69, 20);
            this.textBox_idVendor.TabIndex = 7;
            this.textBox_idVendor.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_idVendor_Validating);
            // 
            // textBox_idProduct
            // 
            this.textBox_idProduct.Location = new System.Drawing.Point(366, 227);
            this.textBox_idProduct.MaxLength = 4;
            this.textBox_idProduct.Name = "textBox_idProduct";
            this.textBox_idProduct.Size = new System.Drawing.Size(69, 20);
            this.textBox_idProduct.TabIndex = 8;
            this.textBox_idProduct.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_idProduct_Validating);
            // 
            // label_VendorId
            // 
            this.label_VendorId.AutoSize = true;
            this.label_VendorId.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_VendorId.Location = new System.Drawing.Point(296, 195);
            this.label_VendorId.Name = "label_VendorId";
            this.label_VendorId.Size = new System.Drawing.Size(62, 15);
            this.label_VendorId.TabIndex = 9;
            this.label_VendorId.Text = "Vendor ID";
            // 
            // label_ProductId
            // 
            this.label_ProductId.AutoSize = true;
            this.label_ProductId.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_ProductId.Location = new System.Drawing.Point(294, 229);
            this.label_ProductId.Name = "label_ProductId";
            this.label_ProductId.Size = new System.Drawing.Size(64, 15);
            this.label_ProductId.TabIndex = 10;
            this.label_ProductId.Text = "Product ID";
            // 
            // label_ProductString
            // 
            this.label_ProductString.AutoSize = true;
            this.label_ProductString.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_ProductString.Location = new System.Drawing.Point(24, 353);
            this.label_ProductString.Name = "label_ProductString";
            this.label_ProductString.Size = new System.Drawing.Size(85, 15);
            this.label_ProductString.TabIndex = 11;
            this.label_ProductString.Text = "Product String";
            // 
            // label_SerialNumberString
            // 
            this.label_SerialNumberString.AutoSize = true;
            this.label_SerialNumberString.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_SerialNumberString.Location = new System.Drawing.Point(24, 406);
            this.label_SerialNumberString.Name = "label_SerialNumberString";
            this.label_SerialNumberString.Size = new System.Drawing.Size(121, 15);
            this.label_SerialNumberString.TabIndex = 12;
            this.label_SerialNumberString.Text = "Serial Number String";
            // 
            // label_ManufacturerString
            // 
            this.label_ManufacturerString.AutoSize = true;
            this.label_ManufacturerString.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_ManufacturerString.Location = new System.Drawing.Point(24, 300);
            this.label_ManufacturerString.Name = "label_ManufacturerString";
            this.label_ManufacturerString.Size = new System.Drawing.Size(117, 15);
            this.label_ManufacturerString.TabIndex = 13;
            this.label_ManufacturerString.Text = "Manufacturer String";
            // 
            // textBox_productString
            // 
            this.textBox_productString.Location = new System.Drawing.Point(21, 371);
            this.textBox_productString.MaxLength = 63;
            this.textBox_productString.Name = "textBox_productString";
            this.textBox_productString.Size = new System.Drawing.Size(414, 20);
            this.textBox_productString.TabIndex = 11;
            this.textBox_productString.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_productString_Validating);
            // 
            // textBox_serialString
            // 
            this.textBox_serialString.Location = new System.Drawing.Point(21, 424);
            this.textBox_serialString.MaxLength = 63;
            this.textBox_serialString.Name = "textBox_serialString";
            this.textBox_serialString.Size = new System.Drawing.Size(414, 20);
            this.textBox_serialString.TabIndex = 12;
            this.textBox_serialString.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_serialString_Validating);
            // 
            // textBox_manufacturerString
            // 
            this.textBox_manufacturerString.Location = new System.Drawing.Point(21, 318);
            this.textBox_manufacturerString.MaxLength = 63;
            this.textBox_manufacturerString.Name = "textBox_manufacturerString";
            this.textBox_manufacturerString.Size = new System.Drawing.Size(414, 20);
            this.textBox_manufacturerString.TabIndex = 10;
            this.textBox_manufacturerString.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_manufacturerString_Validating);
            // 
            // button_Change
            // 
            this.button_Change.BackColor = System.Drawing.Color.White;
            this.button_Change.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Change.BackgroundImage")));
            this.button_Change.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Change.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Change.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.button_Change.ForeColor = System.Drawing.Color.White;
            this.button_Change.Location = new System.Drawing.Point(278, 486);
            this.button_Change.Name = "button_Change";
            this.button_Change.Size = new System.Drawing.Size(94, 31);
            this.button_Change.TabIndex = 13;
            this.button_Change.UseVisualStyleBackColor = false;
            this.button_Change.Click += new System.EventHandler(this.button_Change_Click);
            // 
            // readButton
            // 
            this.readButton.BackColor = System.Drawing.Color.White;
            this.readButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("readButton.BackgroundImage")));
            this.readButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.readButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.readButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.readButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.readButton.ForeColor = System.Drawing.Color.White;
            this.readButton.Location = new System.Drawing.Point(94, 487);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(94, 31);
            this.readButton.TabIndex = 14;
            this.readButton.UseVisualStyleBackColor = false;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // radioButton_BusPower
            // 
            this.radioButton_BusPower.AutoSize = true;
            this.radioButton_BusPower.Checked = true;
            this.radioButton_BusPower.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.radioButton_BusPower.Location = new System.Drawing.Point(14, 24);
            this.radioButton_BusPower.Name = "radioButton_BusPower";
            this.radioButton_BusPower.Size = new System.Drawing.Size(72, 17);
            this.radioButton_BusPower.TabIndex = 4;
            this.radioButton_BusPower.TabStop = true;
            this.radioButton_BusPower.Text = "BusPower";
            this.radioButton_BusPower.UseVisualStyleBackColor = true;
            // 
            // radio_SelfPower
            // 
            this.radio_SelfPower.AutoSize = true;
            this.radio_SelfPower.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.radio_SelfPower.Location = new System.Drawing.Point(105, 24);
            this.radio_SelfPower.Name = "radio_SelfPower";
            this.radio_SelfPower.Size = new System.Drawing.Size(72, 17);
            this.radio_SelfPower.TabIndex = 5;
            this.radio_SelfPower.Text = "SelfPower";
            this.radio_SelfPower.UseVisualStyleBackColor = true;
            this.radio_SelfPower.CheckedChanged += new System.EventHandler(this.radio_SelfPower_CheckedChanged);
            // 
            // label_CurrentConsumption
            // 
            this.label_CurrentConsumption.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_CurrentConsumption.Location = new System.Drawing.Point(11, 55);
            this.label_CurrentConsumption.Name = "label_CurrentConsumption";
            this.label_CurrentConsumption.Size = new System.Drawing.Size(105, 30);
            this.label_CurrentConsumption.TabIndex = 4;
            this.label_CurrentConsumption.Text = "Maximun Current Consumption";
            // 
            // textBox_CurrenConsumption
            // 
            this.textBox_CurrenConsumption.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_CurrenConsumption.Location = new System.Drawing.Point(105, 63);
            this.textBox_CurrenConsumption.MaxLength = 3;
            this.textBox_CurrenConsumption.Name = "textBox_CurrenConsumption";
            this.textBox_CurrenConsumption.Size = new System.Drawing.Size(86, 20);
            this.textBox_CurrenConsumption.TabIndex = 6;
            this.textBox_CurrenConsumption.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_CurrenConsumption_Validating);
            // 
            // groupBox_Power
            // 
            this.groupBox_Power.Controls.Add(this.textBox_CurrenConsumption);
            this.groupBox_Power.Controls.Add(this.label_CurrentConsumption);
            this.groupBox_Power.Controls.Add(this.radio_SelfPower);
            this.groupBox_Power.Controls.Add(this.radioButton_BusPower);
            this.groupBox_Power.Location = new System.Drawing.Point(21, 185);
            this.groupBox_Power.Name = "groupBox_Power";
            this.groupBox_Power.Size = new System.Drawing.Size(207, 100);
            this.groupBox_Power.TabIndex = 5;
            this.groupBox_Power.TabStop = false;
            // 
            // Status
            // 
            this.Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.Status.Location = new System.Drawing.Point(18, 459);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(414, 15);
            this.Status.TabIndex = 15;
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(235, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 72);
            this.panel1.TabIndex = 19;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(235, 101);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(210, 60);
            this.panel2.TabIndex = 20;
            // 
            // label_UARTTimeout
            // 
            this.label_UARTTimeout.AutoSize = true;
            this.label_UARTTimeout.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label_UARTTimeout.Location = new System.Drawing.Point(249, 265);
            this.label_UARTTimeout.Name = "label_UARTTimeout";
            this.label_UARTTimeout.Size = new System.Drawing.Size(109, 15);
            this.label_UARTTimeout.TabIndex = 22;
            this.label_UARTTimeout.Text = "UART Timeout(ms)";
            // 
            // textBox_UARTTimeout
            // 
            this.textBox_UARTTimeout.Location = new System.Drawing.Point(366, 263);
            this.textBox_UARTTimeout.MaxLength = 3;
            this.textBox_UARTTimeout.Name = "textBox_UARTTimeout";
            this.textBox_UARTTimeout.Size = new System.Drawing.Size(69, 20);
            this.textBox_UARTTimeout.TabIndex = 9;
            this.textBox_UARTTimeout.Validating += new  System.ComponentModel.CancelEventHandler(this.textBox_UARTTimeout_Validating);
            // 
            // FormUSB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(458, 530);
            this.Controls.Add(this.label_UARTTimeout);
            this.Controls.Add(this.textBox_UARTTimeout);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.button_Change);
            this.Controls.Add(this.textBox_manufacturerString);
            this.Controls.Add(this.textBox_serialString);
            this.Controls.Add(this.textBox_productString);
            this.Controls.Add(this.label_ManufacturerString);
            this.Controls.Add(this.label_SerialNumberString);
            this.Controls.Add(this.label_ProductString);
            this.Controls.Add(this.label_ProductId);
            this.Controls.Add(this.label_VendorId);
            this.Controls.Add(this.textBox_idProduct);
            this.Controls.Add(this.textBox_idVendor);
            this.Controls.Add(this.groupBox_Power);
            this.Controls.Add(this.textBox_NewPassword);
            this.Controls.Add(this.textBox_CurrentPassword);
            this.Controls.Add(this.label_CurrentPassword);
            this.Controls.Add(this.label_NewPassword);
            this.Controls.Add(this.label_Device);
            this.Controls.Add(this.comboBox_Device);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormUSB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Serial to USB Converter";
            this.Load += new System.EventHandler(this.FormUSB_Load);
            this.groupBox_Power.ResumeLayout(false);
            this.groupBox_Power.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
