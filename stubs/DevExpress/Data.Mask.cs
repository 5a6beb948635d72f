// Stand-in for DevExpress.Data.Mask (the mask kinds CertificateForm's editors name), written from the
// project's calls only. The kinds are named; no mask is applied.
namespace DevExpress.Data.Mask
{
    public partial class NumericMaskManager { }
    public partial class DateTimeMaskManager { }
    public partial class RegExpMaskManager { }
}
