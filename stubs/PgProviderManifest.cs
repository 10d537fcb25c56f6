// Stand-in for an EF6 store provider for PostgreSQL, which no registry here serves: the store types that
// GanttViewDBModel.ssdl uses, and their EDM types both ways.
using System;
using System.IO;
using System.Linq;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace PgEntityProvider
{
    public class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Manifest =
            "<ProviderManifest Namespace=\"Npgsql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"int4\" PrimitiveTypeKind=\"Int32\" />" +
            "<Type Name=\"text\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength DefaultValue=\"2147483647\" Constant=\"true\" />" +
            "<Unicode DefaultValue=\"true\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type>" +
            "<Type Name=\"timestamp\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions><Precision DefaultValue=\"6\" Constant=\"true\" /></FacetDescriptions></Type>" +
            "<Type Name=\"float8\" PrimitiveTypeKind=\"Double\" />" +
            "<Type Name=\"bool\" PrimitiveTypeKind=\"Boolean\" />" +
            "<Type Name=\"interval\" PrimitiveTypeKind=\"Time\"><FacetDescriptions><Precision DefaultValue=\"6\" Constant=\"true\" /></FacetDescriptions></Type>" +
            "</Types><Functions /></ProviderManifest>";

        public PgProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            // Takes the first declared store type of the same primitive kind and ignores facets,
            // so every string becomes text; the Npgsql EF6 manifest also weighs facets such as
            // MaxLength and FixedLength.
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(type => type.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
