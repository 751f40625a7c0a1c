// Stand-in for the classic web suite's licence types (not served here). There is no licence on
// this machine: the provider refuses every request, so LicenseManager.Validate throws for any
// component that asks it.
using System;
using System.ComponentModel;

namespace Infragistics.WebUI.Shared
{
    public enum ProductType { Win, Web }

    public abstract class UltraProductInfoBase
    {
        protected UltraProductInfoBase(string productName, string registryPath, string productCode, Guid productId, bool isSuite, ProductType type, byte majorVersion, byte minorVersion)
        {
            ProductName = productName; RegistryPath = registryPath; ProductCode = productCode; ProductId = productId;
            IsSuite = isSuite; Type = type; MajorVersion = majorVersion; MinorVersion = minorVersion;
        }
        public string ProductName { get; private set; }
        public string RegistryPath { get; private set; }
        public string ProductCode { get; private set; }
        public Guid ProductId { get; private set; }
        public bool IsSuite { get; private set; }
        public ProductType Type { get; private set; }
        public byte MajorVersion { get; private set; }
        public byte MinorVersion { get; private set; }
    }

    public class UltraProductInfo : UltraProductInfoBase
    {
        public UltraProductInfo(string productName, string registryPath, string productCode, Guid productId, bool isSuite, ProductType type, byte majorVersion, byte minorVersion)
            : base(productName, registryPath, productCode, productId, isSuite, type, majorVersion, minorVersion) { }
    }

    /// <summary>Names a licensed component and the products that would license it.</summary>
    public abstract class UltraLicenseAttributeBase : Attribute
    {
        protected UltraLicenseAttributeBase(string componentName) { ComponentName = componentName; }
        public string ComponentName { get; private set; }
        public abstract UltraProductInfoBase[] LicensedWithProducts { get; }
    }

    public class UltraLicense : License
    {
        readonly string key;
        public UltraLicense(string key) { this.key = key; }
        public override string LicenseKey { get { return key; } }
        public override void Dispose() { }
    }

    public interface IUltraLicensedComponent
    {
        UltraLicense License { get; }
    }

    /// <summary>Refuses every licence request: no licence is installed here.</summary>
    public class UltraLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "No licence for " + type.FullName + " is installed.");
            return null;
        }
    }
}
