using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.Foundation;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static partial class PInvoke
    {
        [DllImport("GDI32.dll", EntryPoint = "DeleteObject", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern global::Windows.Win32.Foundation.BOOL DeleteObject(HGDIOBJ ho);
    }

    internal static partial class PInvoke
    {
        [DllImport("MF.dll", EntryPoint = "MFCreateDeviceSource", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateDeviceSource(global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, global::Windows.Win32.Media.MediaFoundation.IMFMediaSource** ppSource);

        [DllImport("MF.dll", EntryPoint = "MFEnumDeviceSources", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFEnumDeviceSources(global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, global::Windows.Win32.Media.MediaFoundation.IMFActivate*** pppSourceActivate, uint* pcSourceActivate);

        [DllImport("MFPlat.dll", EntryPoint = "MFStartup", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern global::Windows.Win32.Foundation.HRESULT MFStartup(uint Version, uint dwFlags);

        [DllImport("MFPlat.dll", EntryPoint = "MFShutdown", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static extern global::Windows.Win32.Foundation.HRESULT MFShutdown();

        [DllImport("MFPlat.dll", EntryPoint = "MFCreateAttributes", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateAttributes(global::Windows.Win32.Media.MediaFoundation.IMFAttributes** ppMFAttributes, uint cInitialSize);

        [DllImport("MFPlat.dll", EntryPoint = "MFCreateDXGIDeviceManager", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows8.0")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateDXGIDeviceManager(uint* resetToken, global::Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager** ppDeviceManager);

        [DllImport("MFPlat.dll", EntryPoint = "MFCreateMediaType", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateMediaType(global::Windows.Win32.Media.MediaFoundation.IMFMediaType** ppMFType);

        [DllImport("MFReadWrite.dll", EntryPoint = "MFCreateSourceReaderFromMediaSource", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateSourceReaderFromMediaSource(global::Windows.Win32.Media.MediaFoundation.IMFMediaSource* pMediaSource, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, global::Windows.Win32.Media.MediaFoundation.IMFSourceReader** ppSourceReader);

        [DllImport("MFReadWrite.dll", EntryPoint = "MFCreateSourceReaderFromURL", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows6.1")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT MFCreateSourceReaderFromURL(PCWSTR pwszURL, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, global::Windows.Win32.Media.MediaFoundation.IMFSourceReader** ppSourceReader);

        [DllImport("OLE32.dll", EntryPoint = "CoCreateInstance", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe extern global::Windows.Win32.Foundation.HRESULT CoCreateInstance(Guid* rclsid, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.System.Com.IUnknown* pUnkOuter, global::Windows.Win32.System.Com.CLSCTX dwClsContext, Guid* riid, void** ppv);

        [DllImport("OLEAUT32.dll", EntryPoint = "SysFreeString", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern void SysFreeString(BSTR bstrString);

        [DllImport("KERNEL32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL CloseHandleNative(Windows.Win32.Foundation.HANDLE hObject);

        [DllImport("USER32.dll", EntryPoint = "DestroyIcon", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL DestroyIconNative(Windows.Win32.UI.WindowsAndMessaging.HICON hIcon);

        [SupportedOSPlatform("windows5.0")]
        internal static BOOL CloseHandle(Windows.Win32.Foundation.HANDLE hObject)
        {
            global::System.Runtime.InteropServices.Marshal.SetLastSystemError(0);
            var __result = CloseHandleNative(hObject);
            global::System.Runtime.InteropServices.Marshal.SetLastPInvokeError(global::System.Runtime.InteropServices.Marshal.GetLastSystemError());
            return __result;
        }

        [SupportedOSPlatform("windows6.1")]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT MFEnumDeviceSources(global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, out global::Windows.Win32.Media.MediaFoundation.IMFActivate** pppSourceActivate, out uint pcSourceActivate)
        {
            fixed (global::Windows.Win32.Media.MediaFoundation.IMFActivate*** pppSourceActivate_local = &pppSourceActivate)
            fixed (uint* pcSourceActivate_local = &pcSourceActivate)
            {
                return MFEnumDeviceSources(pAttributes, pppSourceActivate_local, pcSourceActivate_local);
            }
        }

        [SupportedOSPlatform("windows8.0")]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT MFCreateDXGIDeviceManager(out uint resetToken, global::Windows.Win32.Media.MediaFoundation.IMFDXGIDeviceManager** ppDeviceManager)
        {
            fixed (uint* resetToken_local = &resetToken)
            {
                return MFCreateDXGIDeviceManager(resetToken_local, ppDeviceManager);
            }
        }

        [SupportedOSPlatform("windows6.1")]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT MFCreateSourceReaderFromURL(string pwszURL, global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pAttributes, global::Windows.Win32.Media.MediaFoundation.IMFSourceReader** ppSourceReader)
        {
            fixed (char* pwszURL_local = pwszURL)
            {
                return MFCreateSourceReaderFromURL(pwszURL_local, pAttributes, ppSourceReader);
            }
        }

        internal static unsafe global::Windows.Win32.Foundation.HRESULT CoCreateInstance<T>(in Guid rclsid, global::Windows.Win32.System.Com.IUnknown* pUnkOuter, global::Windows.Win32.System.Com.CLSCTX dwClsContext, out T* ppv) where T : unmanaged
        {
            Guid __local_riid = typeof(T).GUID;
            var __result = CoCreateInstance(in rclsid, pUnkOuter, dwClsContext, in __local_riid, out void* __local_ppv);
            ppv = (T*)__local_ppv;
            return __result;
        }

        [SupportedOSPlatform("windows5.0")]
        internal static unsafe global::Windows.Win32.Foundation.HRESULT CoCreateInstance(in Guid rclsid, global::Windows.Win32.System.Com.IUnknown* pUnkOuter, global::Windows.Win32.System.Com.CLSCTX dwClsContext, in Guid riid, out void* ppv)
        {
            fixed (void** ppv_local = &ppv)
            fixed (Guid* riid_local = &riid)
            fixed (Guid* rclsid_local = &rclsid)
            {
                return CoCreateInstance(rclsid_local, pUnkOuter, dwClsContext, riid_local, ppv_local);
            }
        }

        [SupportedOSPlatform("windows5.0")]
        internal static BOOL DestroyIcon(global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon)
        {
            global::System.Runtime.InteropServices.Marshal.SetLastSystemError(0);
            var __result = DestroyIconNative(hIcon);
            global::System.Runtime.InteropServices.Marshal.SetLastPInvokeError(global::System.Runtime.InteropServices.Marshal.GetLastSystemError());
            return __result;
        }

        internal const uint MF_FLAGS_EVEN_IF_NO_RESOURCE = 1;
        internal const uint MF_FLAGS_NO_CREATE_IF_NO_RESOURCE = 2;
        internal const uint MF_FLAGS_FILL_IN_UNKNOWN_RESOURCE = 4;
        internal const uint MF_FLAGS_CREATE_BUT_NO_SHOW_DISABLED = 8;
        internal const uint MF_MASK = 4278190080;
        internal const uint MF_VERSION = 131184;
        internal const uint MF_SDK_VERSION = 2;
        internal const uint MF_API_VERSION = 112;
        internal const uint MF_1_BYTE_ALIGNMENT = 0;
        internal const uint MF_2_BYTE_ALIGNMENT = 1;
        internal const uint MF_4_BYTE_ALIGNMENT = 3;
        internal const uint MF_8_BYTE_ALIGNMENT = 7;
        internal const uint MF_16_BYTE_ALIGNMENT = 15;
        internal const uint MF_32_BYTE_ALIGNMENT = 31;
        internal const uint MF_64_BYTE_ALIGNMENT = 63;
        internal const uint MF_128_BYTE_ALIGNMENT = 127;
        internal const uint MF_256_BYTE_ALIGNMENT = 255;
        internal const uint MF_512_BYTE_ALIGNMENT = 511;
        internal const uint MF_1024_BYTE_ALIGNMENT = 1023;
        internal const uint MF_2048_BYTE_ALIGNMENT = 2047;
        internal const uint MF_4096_BYTE_ALIGNMENT = 4095;
        internal const uint MF_8192_BYTE_ALIGNMENT = 8191;
        internal const uint MF_METADATAFACIALEXPRESSION_SMILE = 1;
        internal const uint MF_METADATATIMESTAMPS_DEVICE = 1;
        internal const uint MF_METADATATIMESTAMPS_PRESENTATION = 2;
        internal const uint MF_HISTOGRAM_CHANNEL_Y = 1;
        internal const uint MF_HISTOGRAM_CHANNEL_R = 2;
        internal const uint MF_HISTOGRAM_CHANNEL_G = 4;
        internal const uint MF_HISTOGRAM_CHANNEL_B = 8;
        internal const uint MF_HISTOGRAM_CHANNEL_Cb = 16;
        internal const uint MF_HISTOGRAM_CHANNEL_Cr = 32;
        internal const uint MF_AUDIO_RENDERER_ATTRIBUTE_FLAGS_CROSSPROCESS = 1;
        internal const uint MF_AUDIO_RENDERER_ATTRIBUTE_FLAGS_NOPERSIST = 2;
        internal const uint MF_AUDIO_RENDERER_ATTRIBUTE_FLAGS_DONT_ALLOW_FORMAT_CHANGES = 4;
        internal const uint MF_USER_MODE_COMPONENT_LOAD = 1;
        internal const uint MF_KERNEL_MODE_COMPONENT_LOAD = 2;
        internal const uint MF_GRL_LOAD_FAILED = 16;
        internal const uint MF_INVALID_GRL_SIGNATURE = 32;
        internal const uint MF_GRL_ABSENT = 4096;
        internal const uint MF_COMPONENT_REVOKED = 8192;
        internal const uint MF_COMPONENT_INVALID_EKU = 16384;
        internal const uint MF_COMPONENT_CERT_REVOKED = 32768;
        internal const uint MF_COMPONENT_INVALID_ROOT = 65536;
        internal const uint MF_COMPONENT_HS_CERT_REVOKED = 131072;
        internal const uint MF_COMPONENT_LS_CERT_REVOKED = 262144;
        internal const uint MF_BOOT_DRIVER_VERIFICATION_FAILED = 1048576;
        internal const uint MF_TEST_SIGNED_COMPONENT_LOADING = 16777216;
        internal const uint MF_MINCRYPT_FAILURE = 268435456;
        internal const uint MF_UNKNOWN_DURATION = 0;
        internal const ulong MF_INVALID_PRESENTATION_TIME = 9223372036854775808;
        internal const uint MF_MEDIATYPE_EQUAL_MAJOR_TYPES = 1;
        internal const uint MF_MEDIATYPE_EQUAL_FORMAT_TYPES = 2;
        internal const uint MF_MEDIATYPE_EQUAL_FORMAT_DATA = 4;
        internal const uint MF_MEDIATYPE_EQUAL_FORMAT_USER_DATA = 8;
        internal const uint MF_INDEX_SIZE_ERR = 2154823681;
        internal const uint MF_NOT_FOUND_ERR = 2154823688;
        internal const uint MF_NOT_SUPPORTED_ERR = 2154823689;
        internal const uint MF_INVALID_STATE_ERR = 2154823691;
        internal const uint MF_SYNTAX_ERR = 2154823692;
        internal const uint MF_INVALID_ACCESS_ERR = 2154823695;
        internal const uint MF_QUOTA_EXCEEDED_ERR = 2154823702;
        internal const uint MF_PARSE_ERR = 2154823761;
        internal const uint MF_TYPE_ERR = 2154840069;
    }
}
