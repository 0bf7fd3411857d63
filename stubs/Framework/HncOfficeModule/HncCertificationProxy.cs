// Stand-in for HncOfficeModule.HncCertificationProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values; the product-id check always refuses (ValidateProductID answers false).
namespace HncOfficeModule
{
    public class HncCertificationProxy
    {
        public bool ValidateProductID() { return default(bool); }
        public bool InvalidateProductID() { return default(bool); }
        public void Dispose() { }
    }
}
