// Stand-in for the Windows Imaging Component's component descriptions (IWICComponentInfo,
// IWICBitmapCodecInfo, IWICBitmapEncoderInfo): what the registry says of an installed codec. WIC is
// part of Windows and is not here; this keeps the description it is given and hands it back.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    internal sealed unsafe class CodecInfo : IWICBitmapEncoderInfo.Interface
    {
        internal WICComponentType Type { get; init; }

        internal Guid Clsid { get; init; }

        internal Guid Vendor { get; init; }

        internal uint SigningStatus { get; init; }

        internal string Author { get; init; } = "";

        internal string Version { get; init; } = "";

        internal string SpecVersion { get; init; } = "";

        internal string FriendlyName { get; init; } = "";

        internal Guid ContainerFormat { get; init; }

        internal Guid[] PixelFormats { get; init; } = [];

        internal string ColorManagementVersion { get; init; } = "";

        internal string DeviceManufacturer { get; init; } = "";

        internal string DeviceModels { get; init; } = "";

        /// <summary>Comma-separated, as the registry holds them.</summary>
        internal string MimeTypes { get; init; } = "";

        internal string FileExtensions { get; init; } = "";

        internal bool Animation { get; init; }

        internal bool Chromakey { get; init; }

        internal bool Lossless { get; init; }

        internal bool Multiframe { get; init; }

        /// <summary>
        /// Writes a string and its terminator as WIC does: the length needed (terminator included) is
        /// always reported; no buffer asks only for it; a buffer too small answers
        /// WINCODEC_ERR_INSUFFICIENTBUFFER and is left alone.
        /// </summary>
        internal static HRESULT Copy(string value, uint cch, char* buffer, uint* pcchActual)
        {
            *pcchActual = (uint)value.Length + 1;
            if (buffer is null && cch == 0)
                return HRESULT.S_OK;
            if (cch < *pcchActual)
                return BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER;
            value.CopyTo(new Span<char>(buffer, value.Length));
            buffer[value.Length] = '\0';
            return HRESULT.S_OK;
        }

        private static HRESULT Flag(bool value, BOOL* result)
        {
            *result = value;
            return HRESULT.S_OK;
        }

        private static HRESULT Give(Guid value, Guid* result)
        {
            *result = value;
            return HRESULT.S_OK;
        }

        public HRESULT GetComponentType(WICComponentType* pType)
        {
            *pType = Type;
            return HRESULT.S_OK;
        }

        public HRESULT GetCLSID(Guid* pclsid) => Give(Clsid, pclsid);

        public HRESULT GetSigningStatus(uint* pStatus)
        {
            *pStatus = SigningStatus;
            return HRESULT.S_OK;
        }

        public HRESULT GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual) => Copy(Author, cchAuthor, wzAuthor, pcchActual);

        public HRESULT GetVendorGUID(Guid* pguidVendor) => Give(Vendor, pguidVendor);

        public HRESULT GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual) => Copy(Version, cchVersion, wzVersion, pcchActual);

        public HRESULT GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual) => Copy(SpecVersion, cchSpecVersion, wzSpecVersion, pcchActual);

        public HRESULT GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual) => Copy(FriendlyName, cchFriendlyName, wzFriendlyName, pcchActual);

        public HRESULT GetContainerFormat(Guid* pguidContainerFormat) => Give(ContainerFormat, pguidContainerFormat);

        /// <summary>Reports the count; fills the array when it is given and large enough.</summary>
        public HRESULT GetPixelFormats(uint cFormats, Guid* pguidPixelFormats, uint* pcActual)
        {
            *pcActual = (uint)PixelFormats.Length;
            if (pguidPixelFormats is null && cFormats == 0)
                return HRESULT.S_OK;
            if (cFormats < PixelFormats.Length)
                return BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER;
            PixelFormats.CopyTo(new Span<Guid>(pguidPixelFormats, PixelFormats.Length));
            return HRESULT.S_OK;
        }

        public HRESULT GetColorManagementVersion(uint cchColorManagementVersion, PWSTR wzColorManagementVersion, uint* pcchActual) =>
            Copy(ColorManagementVersion, cchColorManagementVersion, wzColorManagementVersion, pcchActual);

        public HRESULT GetDeviceManufacturer(uint cchDeviceManufacturer, PWSTR wzDeviceManufacturer, uint* pcchActual) =>
            Copy(DeviceManufacturer, cchDeviceManufacturer, wzDeviceManufacturer, pcchActual);

        public HRESULT GetDeviceModels(uint cchDeviceModels, PWSTR wzDeviceModels, uint* pcchActual) => Copy(DeviceModels, cchDeviceModels, wzDeviceModels, pcchActual);

        public HRESULT GetMimeTypes(uint cchMimeTypes, PWSTR wzMimeTypes, uint* pcchActual) => Copy(MimeTypes, cchMimeTypes, wzMimeTypes, pcchActual);

        public HRESULT GetFileExtensions(uint cchFileExtensions, PWSTR wzFileExtensions, uint* pcchActual) => Copy(FileExtensions, cchFileExtensions, wzFileExtensions, pcchActual);

        public HRESULT DoesSupportAnimation(BOOL* pfSupportAnimation) => Flag(Animation, pfSupportAnimation);

        public HRESULT DoesSupportChromakey(BOOL* pfSupportChromakey) => Flag(Chromakey, pfSupportChromakey);

        public HRESULT DoesSupportLossless(BOOL* pfSupportLossless) => Flag(Lossless, pfSupportLossless);

        public HRESULT DoesSupportMultiframe(BOOL* pfSupportMultiframe) => Flag(Multiframe, pfSupportMultiframe);

        /// <summary>True when the MIME type is one of the list (MIME types compare without regard to case).</summary>
        public HRESULT MatchesMimeType(PCWSTR wzMimeType, BOOL* pfMatches) =>
            Flag(Array.Exists(MimeTypes.Split(','), m => string.Equals(m.Trim(), wzMimeType.ToString(), StringComparison.OrdinalIgnoreCase)), pfMatches);

        /// <summary>
        /// In this stub CreateInstance throws NotImplementedException and creates nothing, whereas
        /// WIC's encoder info creates an instance of the encoder it describes and returns it.
        /// </summary>
        public HRESULT CreateInstance(IWICBitmapEncoder** ppIBitmapEncoder) => throw new NotImplementedException();
    }
}
