/*
 * Checks the IAMCameraControl and IAMVideoProcAmp extension methods on one Camera object that
 * serves both interfaces, each with its own table of properties keyed by id. MakeCamera puts a
 * zoom entry and a saturation entry under the same id, 3, so the reads show that each call looks
 * in the table of the interface it came through. The tests also show that a value outside the
 * range, or an id missing from the table, is refused with an HRESULT that the caller gets back as
 * a value.
 */
using Stubs;
using Windows.Win32;
using Windows.Win32.Media.DirectShow;
using Xunit;

namespace Program.Tests
{
    // Camera controls and the video processing amplifier, through their extension methods.
    public class CameraTests
    {
        /// <summary>
        /// Both constants are 3, so the first test can only read different values if each interface
        /// looks in its own table.
        /// </summary>
        private const int Zoom = 3, Saturation = 3; // CameraControl_Zoom, VideoProcAmp_Saturation: the same id
        /// <summary>
        /// Capability and flag bits; Auto | Manual is 3, meaning both modes are allowed.
        /// </summary>
        private const int Auto = 1, Manual = 2;

        private static Camera MakeCamera()
        {
            var camera = new Camera();
            // The arguments are min, max, step, default and caps, in the order GetRange gives them
            // back. No Value is set here, and the second test expects Get to answer 100, the
            // default, with the Auto flag.
            camera.Controls[Zoom] = new(100, 400, 10, 100, Auto | Manual) { Flags = Auto };
            camera.ProcAmp[Saturation] = new(0, 200, 1, 64, Manual) { Value = 80, Flags = Manual };
            return camera;
        }

        [Fact]
        public void RangesAndValuesComeBackPerInterface()
        {
            Camera camera = MakeCamera();
            IAMCameraControl.Interface controls = camera;
            IAMVideoProcAmp.Interface procAmp = camera;

            Assert.Equal(0, controls.GetRange(Zoom, out int min, out int max, out int step, out int @default, out int caps).Value);
            Assert.Equal((100, 400, 10, 100, Auto | Manual), (min, max, step, @default, caps));
            // 250 lies within 100..400 and on a 10 step from 100, so Set succeeds and Get then
            // gives the new value with the Manual flag it was given.
            Assert.Equal(0, controls.Set(Zoom, 250, Manual).Value);
            Assert.Equal(0, controls.Get(Zoom, out int value, out int flags).Value);
            Assert.Equal((250, Manual), (value, flags));

            Assert.Equal(0, procAmp.GetRange(Saturation, out min, out max, out step, out @default, out caps).Value);
            Assert.Equal((0, 200, 1, 64, Manual), (min, max, step, @default, caps));
            Assert.Equal(0, procAmp.Get(Saturation, out value, out flags).Value);
            Assert.Equal((80, Manual), (value, flags));
        }

        [Fact]
        public void OutOfRangeValuesAndMissingPropertiesAreRefused()
        {
            IAMCameraControl.Interface controls = MakeCamera();

            // 401 is above the maximum of 400. The refusal must leave the value and flags as they
            // were, and the Get below checks this.
            Assert.Equal(Camera.E_INVALIDARG, controls.Set(Zoom, 401, Manual).Value);
            controls.Get(Zoom, out int value, out int flags);
            Assert.Equal((100, Auto), (value, flags));

            const int Focus = 6;
            // Focus has no entry in Controls, so each of the three calls answers the same
            // unsupported-property code.
            Assert.Equal(Camera.E_PROP_ID_UNSUPPORTED, controls.GetRange(Focus, out _, out _, out _, out _, out _).Value);
            Assert.Equal(Camera.E_PROP_ID_UNSUPPORTED, controls.Get(Focus, out _, out _).Value);
            Assert.Equal(Camera.E_PROP_ID_UNSUPPORTED, controls.Set(Focus, 0, Manual).Value);
        }
    }
}
