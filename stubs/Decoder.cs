// Stand-in for the Windows Imaging Component's decoder (IWICBitmapDecoder) as its factory hands it
// out. WIC is part of Windows and is not here; the decoder keeps the container format and vendor it
// was made for. The library declares no methods of that interface, so none are served.
using System;

namespace Stubs
{
    internal sealed class Decoder(Guid containerFormat, Guid vendor)
    {
        internal Guid ContainerFormat => containerFormat;

        internal Guid Vendor => vendor;
    }
}
