/*
 * Exercises one metadata object, created with the IFD container format and the location
 * "/app1/ifd", in three ways: as raw COM pointers, whose failed calls throw COMException; through
 * the managed Interface, whose calls return HRESULTs; and through a pointer call given a buffer
 * that is too small. The first two tests set the orientation item, read it back, check the
 * container format and the location, then remove the item and expect property-not-found.
 */
using System;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;
using Xunit;

namespace Program.Tests
{
    // Metadata read and written by query name, on a stand-in metadata block.
    public unsafe class MetadataTests
    {
        /// <summary>
        /// The item is addressed by tag number 274, typed as ushort, inside the /app1/ifd
        /// container.
        /// </summary>
        private const string Orientation = "/app1/ifd/{ushort=274}";
        /// <summary>
        /// A VT_UI2 holding 6, shared by the tests; reads must hand back both the same type and the
        /// same value.
        /// </summary>
        private static readonly PROPVARIANT Six = new() { vt = VARENUM.VT_UI2, Anonymous = { uiVal = 6 } };

        [Fact]
        public void WriterSetsReadsAndRemovesItemsByName()
        {
            IWICMetadataQueryWriter* writer = Com.Wrap<IWICMetadataQueryWriter>(new Metadata(FactoryTests.Ifd, "/app1/ifd"));
            // The reader comes from the same object through QueryInterface, so an item set through
            // the writer is visible to it.
            writer->QueryInterface(out IWICMetadataQueryReader* reader);
            PROPVARIANT value = default;
            // The span is passed by ref because the call reslices it, here to the nine location
            // characters, while length reports 10 because it counts the terminator.
            Span<char> location = new char[16];

            writer->SetMetadataByName(Orientation, Six);
            reader->GetMetadataByName(Orientation, ref value);
            reader->GetContainerFormat(out Guid format);
            writer->GetLocation((uint)location.Length, ref location, out uint length);
            writer->RemoveMetadataByName(Orientation);

            Assert.Equal((VARENUM.VT_UI2, (ushort)6), (value.vt, value.Anonymous.uiVal));
            Assert.Equal(FactoryTests.Ifd, format);
            Assert.Equal(("/app1/ifd", 10u), (location.ToString(), length));
            // Once the item is removed, the pointer call throws and the exception carries the WIC
            // property-not-found HRESULT.
            var e = Assert.Throws<COMException>(() => reader->GetMetadataByName(Orientation, ref value));
            Assert.Equal(Metadata.WINCODEC_ERR_PROPERTYNOTFOUND, e.HResult);
        }

        [Fact]
        public void ExtensionsAnswerTheItemsAndTheirErrors()
        {
            // Through the managed Interface nothing throws, so each call's HRESULT is checked to
            // be 0.
            IWICMetadataQueryWriter.Interface writer = new Metadata(FactoryTests.Ifd, "/app1/ifd");
            // The writer converts to the reader interface, so both names refer to one object.
            IWICMetadataQueryReader.Interface reader = writer;
            PROPVARIANT value = default;
            Span<char> location = new char[16], small = new char[4];

            Assert.Equal(0, writer.SetMetadataByName(Orientation, Six).Value);
            Assert.Equal(0, reader.GetMetadataByName(Orientation, ref value).Value);
            Assert.Equal(0, writer.GetContainerFormat(out Guid format).Value);
            Assert.Equal(0, reader.GetLocation((uint)location.Length, ref location, out uint length).Value);
            // Four characters cannot hold the ten needed, so the call returns insufficient-buffer,
            // sets needed to 10 and reslices small to empty.
            Assert.Equal(BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, writer.GetLocation((uint)small.Length, ref small, out uint needed).Value);
            Assert.Equal(0, writer.RemoveMetadataByName(Orientation).Value);

            Assert.Equal(((ushort)6, FactoryTests.Ifd), (value.Anonymous.uiVal, format));
            Assert.Equal(("/app1/ifd", 10u, 10u, 0), (location.ToString(), length, needed, small.Length));
            Assert.Equal(Metadata.WINCODEC_ERR_PROPERTYNOTFOUND, writer.GetMetadataByName(Orientation, ref value).Value);
            // Removing an item that is already gone fails with the same not-found code.
            Assert.Equal(Metadata.WINCODEC_ERR_PROPERTYNOTFOUND, writer.RemoveMetadataByName(Orientation).Value);
        }

        [Fact]
        public void TooSmallLocationThrowsWithTheLengthNeeded()
        {
            IWICMetadataQueryReader* reader = Com.Wrap<IWICMetadataQueryReader>(new Metadata(FactoryTests.Ifd, "/app1/ifd"));
            Span<char> small = new char[4];
            // It is declared outside the try so that the value written before the throw can still
            // be checked after the catch, where it is 10.
            uint needed = 0;
            int hr = 0;

            try
            {
                reader->GetLocation((uint)small.Length, ref small, out needed);
            }
            catch (COMException e)
            {
                hr = e.HResult;
            }

            Assert.Equal((BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, 10u), (hr, needed));
        }
    }
}
