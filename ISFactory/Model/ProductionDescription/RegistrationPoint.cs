using ISFramework.Model;

namespace ISFactory.Model.ProductionDescription
{
    /// <summary>A point where packages or products are registered; a point without a Machine is a store.</summary>
    public class RegistrationPoint : Item<string>
    {
        public virtual string Name { get; set; }

        public virtual Machine Machine { get; set; }

        public virtual int IndexOf { get; set; }

        public virtual bool IsForConsume { get; set; }

        public virtual bool IsForInternalProduction { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
