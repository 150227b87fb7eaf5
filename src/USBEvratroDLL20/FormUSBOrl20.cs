namespace USBEvratroDLL20
{
    /// <summary>
    /// USB Evratro 2.0: the window and channels of version 1.1 (inputOrl/outputOrl),
    /// with the 16-bit converters of the 2.0 box.
    /// </summary>
    public class FormUSBOrl20 : USBEvratroDLL.FormUSBOrl
    {
        public FormUSBOrl20() : base(16)
        {
            this.Name = "FormUSBOrl20";
            this.Text = "USB Evratro 2.0";
        }
    }
}
