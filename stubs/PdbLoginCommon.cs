// Replaces the maker's library PdbLoginCommon: a plain stand-in for the sign-in service's claims,
// keeping only the state it is given.
namespace PdbLoginCommon.PdbUserManagement;
public static class PdbClaims
{
    public static bool ContractorClaimsActive { get; private set; }

    public static void ActivateContractorClaims( bool active ) => ContractorClaimsActive = active;
}
