using RSShared;

namespace normeno
{
    class RSChooseLanguage : SharedChooseLanguage
    {
    }
}
