// Stand-in for a capture device's DirectShow controls: its camera controls (IAMCameraControl: pan,
// zoom, exposure, focus...) and its video processing amplifier (IAMVideoProcAmp: brightness,
// contrast...). The camera is hardware behind Windows and is not here; for each property it has, this
// keeps the range and the current value and flags it is given, and refuses values outside the range.
using System.Collections.Generic;
using Windows.Win32.Foundation;
using Windows.Win32.Media.DirectShow;

namespace Stubs
{
    internal sealed unsafe class Camera : IAMCameraControl.Interface, IAMVideoProcAmp.Interface
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);
        internal const int E_PROP_ID_UNSUPPORTED = unchecked((int)0x80070490);

        /// <summary>A property's range (minimum, maximum, step, default, capability flags) and its current value and flags.</summary>
        internal sealed record Setting(int Min, int Max, int Step, int Default, int Caps)
        {
            internal int Value { get; set; } = Default;

            internal int Flags { get; set; }
        }

        /// <summary>The camera controls it has, by CameraControlProperty. Kept apart from <see cref="ProcAmp"/>:
        /// both interfaces number their properties from 0, so the same id names two properties.</summary>
        internal Dictionary<int, Setting> Controls { get; } = [];

        /// <summary>The processing amplifier's properties it has, by VideoProcAmpProperty.</summary>
        internal Dictionary<int, Setting> ProcAmp { get; } = [];

        HRESULT IAMCameraControl.Interface.GetRange(int property, int* pMin, int* pMax, int* pSteppingDelta, int* pDefault, int* pCapsFlags) =>
            GetRange(Controls, property, pMin, pMax, pSteppingDelta, pDefault, pCapsFlags);

        HRESULT IAMCameraControl.Interface.Set(int property, int lValue, int flags) => Set(Controls, property, lValue, flags);

        HRESULT IAMCameraControl.Interface.Get(int property, int* lValue, int* flags) => Get(Controls, property, lValue, flags);

        HRESULT IAMVideoProcAmp.Interface.GetRange(int property, int* pMin, int* pMax, int* pSteppingDelta, int* pDefault, int* pCapsFlags) =>
            GetRange(ProcAmp, property, pMin, pMax, pSteppingDelta, pDefault, pCapsFlags);

        HRESULT IAMVideoProcAmp.Interface.Set(int property, int lValue, int flags) => Set(ProcAmp, property, lValue, flags);

        HRESULT IAMVideoProcAmp.Interface.Get(int property, int* lValue, int* flags) => Get(ProcAmp, property, lValue, flags);

        private static HRESULT GetRange(Dictionary<int, Setting> settings, int property, int* pMin, int* pMax, int* pStep, int* pDefault, int* pCaps)
        {
            if (!settings.TryGetValue(property, out Setting? s))
                return E_PROP_ID_UNSUPPORTED;
            (*pMin, *pMax, *pStep, *pDefault, *pCaps) = (s.Min, s.Max, s.Step, s.Default, s.Caps);
            return HRESULT.S_OK;
        }

        private static HRESULT Set(Dictionary<int, Setting> settings, int property, int value, int flags)
        {
            if (!settings.TryGetValue(property, out Setting? s))
                return E_PROP_ID_UNSUPPORTED;
            if (value < s.Min || value > s.Max)
                return E_INVALIDARG;
            (s.Value, s.Flags) = (value, flags);
            return HRESULT.S_OK;
        }

        private static HRESULT Get(Dictionary<int, Setting> settings, int property, int* value, int* flags)
        {
            if (!settings.TryGetValue(property, out Setting? s))
                return E_PROP_ID_UNSUPPORTED;
            (*value, *flags) = (s.Value, s.Flags);
            return HRESULT.S_OK;
        }
    }
}
