// Stand-in for LogicNP.CryptoLicensing's CryptoLicense: it always refuses. No licence loads, no
// evaluation continues, no feature is present and the status is never Valid. The machine code is
// a hash of this machine's names, never a key.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStorageMode
    {
        LocalMachine
    }

    [Flags]
    public enum LicenseStatus
    {
        NotLoaded = 1
    }

    public class CryptoLicense : IDisposable
    {
        public string ValidationKey { get; set; }
        public LicenseStorageMode StorageMode { get; set; }
        public LicenseStatus Status { get { return LicenseStatus.NotLoaded; } }
        public bool HasMaxUsageDays { get { return false; } }
        public bool DetectDateRollback { get { return false; } }
        public DateTime DateExpires { get { return DateTime.MinValue; } }
        public string MachineCodeAsString { get { return GetLocalMachineCodeAsString(); } }

        public bool Load() { return false; }
        public bool ShowEvaluationInfoDialog(string productName, string purchaseUrl) { return false; }
        public bool IsEvaluationLicense() { return false; }
        public bool IsFeaturePresentEx(int feature) { return false; }
        public void Remove() { }
        public void Dispose() { }

        public Exception GetStatusException(LicenseStatus status)
        {
            return (Status & status) != 0 ? new InvalidOperationException("No licence is loaded: this stand-in refuses every licence.") : null;
        }

        public string GetLocalMachineCodeAsString()
        {
            string machine = Environment.MachineName + "|" + Environment.UserName + "|" + Environment.OSVersion;
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)), 0, 12);
            }
        }
    }
}
