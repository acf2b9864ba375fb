using ISFramework.Model;

namespace ISFactory.Model.ScanProfiles
{
    /// <summary>One field of a scan profile: text read after Prefix, at most MaxLengthOfRead long.</summary>
    public class Operation : Item<int>
    {
        public virtual string Prefix { get; set; }

        public virtual int MaxLengthOfRead { get; set; }

        public virtual int IndexOf { get; set; }

        public virtual PackageMapping PackageMapping { get; set; }

        public virtual Profile Profile { get; set; }

        /// <summary>The label of the field: the name of its package mapping.</summary>
        public virtual string Name
        {
            get { return PackageMapping == null ? null : PackageMapping.Name; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
