using RSShared;

namespace normeno
{
    class RSRegisterScan : SharedRegisterScan
    {
    }
}
