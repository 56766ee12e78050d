/*
 * Declares an empty class that has no members to use yet.
 */
namespace AlvaRa
{
    class Review
    {
    }
}
