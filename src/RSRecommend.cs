using RSShared;

namespace normeno
{
    class RSRecommend : SharedRecommend
    {
    }
}
