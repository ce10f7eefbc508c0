/*
 * Declares an empty ViewModel class in the ScoutingApp namespace, with no members.
 */
namespace ScoutingApp
{
    public class ViewModel
    {
    }
}
