using ISFramework.Model;

namespace ISFactory.Model.ScanProfiles
{
    /// <summary>A package value a scanned field fills.</summary>
    public class PackageMapping : Item<int>
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
