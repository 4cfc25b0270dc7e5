using RSShared;

namespace normeno
{
    /// <summary>
    /// Adds nothing; all behaviour comes from SharedRecommendedItems.
    /// </summary>
    class RSRecommendedItems : SharedRecommendedItems
    {
    }
}
