namespace PRIRETIA.ACE.DEM.Foundation
{
    /// <summary>
    /// Base of every IDEM*_0601 settings interface that the driver layer implements.
    /// </summary>
    public interface IDEMI
    {
    }
}

// Namespaces that the ACE runtime fills in its own assemblies; this part uses none of their types.
namespace PRIRETIA.ACE.Foundation.Runtime { }
namespace PRIRETIA.ACE.Foundation.Persistence { }
namespace PRIRETIA.ACE.Windows.Runtime { }
namespace PRIRETIA.ACE.Windows.Common { }
