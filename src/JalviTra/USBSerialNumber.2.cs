/*
 * Builds up to five identification strings for USB storage devices found through a WMI query on
 * Plug and Play entities whose device ID starts with USBSTOR. Each call to getSerialNumber reruns
 * the query and writes into the same array field. Any slot that is not overwritten keeps its
 * placeholder text or a result from an earlier call. Each string joins the serial, product and
 * vendor parts parsed out of the device ID.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace JalviTra
{
    public class USBSerialNumber
    {
        /// <summary>
        /// Fixed at five slots; the length caps how many devices are reported and is never grown.
        /// </summary>
        private string[] serialNumber = { "Port1", "Port2", "Port3", "Port4", "Port5" };

        public string[] getSerialNumber()
        {
            locateUSBdevices();

            return serialNumber;
        }

        private void locateUSBdevices()
        {
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM win32_pnpentity where deviceid like 'USBSTOR%'");
            int h = 0;
            foreach (System.Management.ManagementObject obj in query.Get())
            {
                // Devices past the fifth are ignored, so the writes below never run past the
                // array.
                if (h >= serialNumber.Length) break;
                string deviceId = obj["DeviceID"].ToString();
                // The three parts are joined with no separator, serial first, then product, then
                // vendor.
                serialNumber[h] = parseSerialFromDeviceID(deviceId) + parseProductFromDeviceID(deviceId) + parseVendorFromDeviceID(deviceId);
                h++;
            }
        }

        private string parseSerialFromDeviceID(string deviceId)
        {
            string[] splitDeviceId = deviceId.Split('\\');
            string serial;
            // Index of the last backslash-separated segment; the serial is taken from there.
            int arrayLen = splitDeviceId.Length - 1;

            string[] serialArray = splitDeviceId[arrayLen].Split('&');
            // Keeps only the text before the first '&', for example "S&0" gives "S".
            serial = serialArray[0];

            return serial;
        }

        private string parseVendorFromDeviceID(string deviceId)
        {
            string[] splitDeviceId = deviceId.Split('\\');
            string[] splitDeviceIdOpt;
            string vendor;


            // The second backslash segment is split on '&'. The vendor is element 1 with its first
            // four characters removed: "A\B&VEN_X&PROD_Y\S" gives "X".
            splitDeviceIdOpt = splitDeviceId[1].Split('&');
            vendor = splitDeviceIdOpt[1].Remove(0, 4);
            vendor = vendor.Replace("_", " ");

            return vendor;
        }

        private string parseProductFromDeviceID(string deviceId)
        {
            string[] splitDeviceId = deviceId.Split('\\');
            string[] splitDeviceIdOpt;
            string product;


            splitDeviceIdOpt = splitDeviceId[1].Split('&');
            // Element 2 with its first five characters removed, so "PROD_Y" gives "Y". Underscores
            // then become spaces.
            product = splitDeviceIdOpt[2].Remove(0, 5);
            product = product.Replace("_", " ");

            return product;
        }

        /// <summary>
        /// Returns the text between the first and second double quote in the input.
        /// </summary>
        private string getValueInQuotes(string inValue)
        {
            string returnValue = "";
            int firstIndex = 0;
            int LastIndex = 0;

            firstIndex = inValue.IndexOf("\"");
            LastIndex = inValue.IndexOf("\"", firstIndex + 1);
            returnValue = inValue.Substring(firstIndex + 1, LastIndex - firstIndex - 1);

            return returnValue;
        }
    }
}
