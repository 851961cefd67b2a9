/*
 * Names three configuration states: not changed, changed and canceled.
 */
namespace LANDAVAN
{
    public enum enumConfigState
    {
        NotChanged,
        Changed,
        Canceled,
    }
}
