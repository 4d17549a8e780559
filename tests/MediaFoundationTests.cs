/*
 * Tests Media Foundation types from the Stubs namespace: Activate as an attribute store that also
 * activates its FrameBuffer, and SourceReader with its stream selection, media types, position,
 * presentation attributes and services. It also tests a Callback defined here, and FrameBuffer as
 * a 2D and DXGI buffer. Calls go through COM pointers from Com.Wrap, whose overloads throw
 * COMException on failure, or through Interface extension methods that return the HRESULT.
 * Callback is also called through its vtable, the way native code calls it. Unwrapping the
 * pointers that come back shows that the same managed object was returned.
 */
using System;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;
using Xunit;

namespace Program.Tests
{
    // Media Foundation's attribute stores, source reader, callbacks and sample buffers.
    public unsafe class MediaFoundationTests
    {
        /// <summary>
        /// Fresh keys on each run; the tests use each one for a single attribute item.
        /// </summary>
        private static readonly Guid Kind = Guid.NewGuid(), Name = Guid.NewGuid(), Count = Guid.NewGuid(), Data = Guid.NewGuid();

        [Fact]
        public void AttributesKeepTypedItemsAndTheActivationObjectActivates()
        {
            var frame = new FrameBuffer(1, 1, 1, 1);
            // The FrameBuffer given here is what ActivateObject hands back.
            var device = new Activate(frame);
            // Written through the IMFAttributes extensions, as a caller fills an attribute store...
            IMFAttributes.Interface store = device;
            Guid videoCapture = Guid.NewGuid();
            store.SetGUID(Kind, videoCapture);
            store.SetString(Name, "Camera");
            store.SetUINT32(Count, 7);
            store.SetBlob(Data, [1, 2, 3]);
            // This item is added and then deleted, so the count below stays at four and index 3
            // still holds Data.
            store.SetUINT32(Guid.Empty, 0);
            store.DeleteItem(Guid.Empty);

            // ...and read back through the IMFActivate ones, as a caller reads an enumerated device.
            IMFActivate.Interface activate = device;
            activate.GetGUID(Kind, out Guid kind);
            // Seven chars: six for Camera plus the terminator that GetString writes.
            var name = new char[7];
            uint written;
            // written is 6, the length without the terminator, the same as GetStringLength and the
            // length from GetAllocatedString.
            activate.GetString(Name, name, &written);
            activate.GetStringLength(Name, out uint length);
            // The allocated string belongs to the caller; it is copied to a managed string and
            // then freed with CoTaskMem.
            activate.GetAllocatedString(Name, out PWSTR allocated, out uint allocatedLength);
            string? copy = allocated.ToString();
            Marshal.FreeCoTaskMem((nint)allocated.Value);
            activate.GetUINT32(Count, out uint count);
            activate.GetBlobSize(Data, out uint blobSize);
            var blob = new byte[3];
            // Passing null skips the size out-parameter; the size is already known from
            // GetBlobSize.
            activate.GetBlob(Data, blob, null);
            activate.GetItemType(Name, out MF_ATTRIBUTE_TYPE type);
            activate.GetCount(out uint items);
            // Index 3 is the fourth item, Data; a null value pointer fetches only its key.
            activate.GetItemByIndex(3, out Guid last, null);
            // Asking for IMFMediaBuffer gives a pointer to the FrameBuffer, holding a reference
            // that is released at the end.
            activate.ActivateObject(IMFMediaBuffer.IID_Guid, out void* activated);

            Assert.Equal(videoCapture, kind);
            Assert.Equal("Camera\0", new string(name));
            Assert.Equal((6u, 6u, 6u), (written, length, allocatedLength));
            Assert.Equal("Camera", copy);
            Assert.Equal((7u, 3u), (count, blobSize));
            Assert.Equal(new byte[] { 1, 2, 3 }, blob);
            Assert.Equal(MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_STRING, type);
            Assert.Equal(4u, items);
            Assert.Equal(Data, last);
            Assert.Same(frame, Com.Unwrap<IMFMediaBuffer, IMFMediaBuffer.Interface>((IMFMediaBuffer*)activated));
            Marshal.Release((nint)activated);
        }

        [Fact]
        public void MissingKeySmallStringBufferAndUnknownInterfaceAnswerTheirErrors()
        {
            IMFActivate.Interface device = new Activate(new FrameBuffer(1, 1, 1, 1));
            device.SetString(Name, "Camera");

            // Count was never set on this store.
            Assert.Equal(Activate.MF_E_ATTRIBUTENOTFOUND, device.GetUINT32(Count, out _).Value);
            // Six characters leave no room for the terminating null.
            Assert.Equal(Activate.E_NOT_SUFFICIENT_BUFFER, device.GetString(Name, new char[6], null).Value);
            // An interface the activated object does not implement gives E_NOINTERFACE and a null
            // pointer.
            Assert.Equal(HRESULT.E_NOINTERFACE.Value, device.ActivateObject(IWICPalette.IID_Guid, out void* none).Value);
            Assert.True(none == null);
        }

        [Fact]
        public void SourceReaderKeepsSelectionMediaTypeAndPositionAndServesItsAttributesAndServices()
        {
            // The index that stands for the media source itself rather than any of its streams.
            const uint Source = SourceReader.MF_SOURCE_READER_MEDIASOURCE;
            Guid duration = Guid.NewGuid(), timeFormat = Guid.NewGuid(), control = Guid.NewGuid();
            var service = new FrameBuffer(1, 1, 1, 1);
            // Stream 0 is selected and stream 1 is not, which the first assertion reads back.
            var stand = new SourceReader(true, false);
            // The attribute and the service are registered under the media-source index, where the
            // calls below look for them.
            stand.PresentationAttributes[(Source, duration)] = new PROPVARIANT { vt = VARENUM.VT_UI8, Anonymous = { uhVal = 50_000_000 } };
            stand.Services[(Source, control)] = service;
            IMFSourceReader* reader = Com.Wrap<IMFSourceReader>(stand);
            // Any Activate will do as the media type here; only its pointer is compared after
            // SetCurrentMediaType.
            var mediaType = Com.Unknown<IMFMediaType>(new Activate());

            reader->GetStreamSelection(0, out BOOL first);
            reader->GetStreamSelection(1, out BOOL second);
            reader->SetCurrentMediaType(1, mediaType);
            reader->SetCurrentPosition(timeFormat, new PROPVARIANT { vt = VARENUM.VT_UI8, Anonymous = { uhVal = 10_000_000 } });
            reader->GetPresentationAttribute(Source, duration, out PROPVARIANT length);
            // The service is asked for as IMF2DBuffer2, which FrameBuffer implements; served holds
            // a reference that is released below.
            reader->GetServiceForStream(Source, control, IMF2DBuffer2.IID_Guid, out void* served);

            Assert.Equal((true, false), ((bool)first, (bool)second));
            // The reader keeps the pointer exactly as given, so pointer equality holds.
            Assert.True(stand.MediaTypes[1] == mediaType);
            Assert.Equal((timeFormat, VARENUM.VT_UI8, 10_000_000ul), (stand.TimeFormat, stand.Position.vt, stand.Position.Anonymous.uhVal));
            Assert.Equal((VARENUM.VT_UI8, 50_000_000ul), (length.vt, length.Anonymous.uhVal));
            Assert.Same(service, Com.Unwrap<IMF2DBuffer2, IMF2DBuffer2.Interface>((IMF2DBuffer2*)served));
            Marshal.Release((nint)served);
        }

        [Fact]
        public void StreamTheReaderLacksMakesTheOverloadsThrowInvalidStreamNumber()
        {
            // The reader has only one stream, so stream 1 does not exist.
            IMFSourceReader* reader = Com.Wrap<IMFSourceReader>(new SourceReader(true));

            // Each overload throws a COMException carrying MF_E_INVALIDSTREAMNUMBER instead of
            // returning it.
            foreach (Action call in new Action[]
            {
                () => reader->GetStreamSelection(1, out _),
                () => reader->SetCurrentMediaType(1, null),
                () => reader->GetPresentationAttribute(1, Guid.Empty, out _),
            })
                Assert.Equal(SourceReader.MF_E_INVALIDSTREAMNUMBER, Assert.Throws<COMException>(call).HResult);
        }

        [Fact]
        public void CallbackServedAsComObjectReceivesWhatTheReaderSends()
        {
            var callback = new Callback();
            IMFSourceReaderCallback* p = Com.Wrap<IMFSourceReaderCallback>(callback);
            // The vtable pointer is the first field of the COM object.
            var vtable = *(IMFSourceReaderCallback.Vtbl**)p;
            // Empty values, used only for their addresses, to check that the callback records the
            // pointers unchanged.
            IMFSample sample = default;
            IMFMediaEvent mediaEvent = default;

            // As the native reader calls it.
            HRESULT read = vtable->OnReadSample_4(p, unchecked((int)0x80004005), 1, 0x100, 1_234_567_890_123, &sample);
            // Each vtable slot takes the object pointer first, then the arguments of the managed
            // method.
            HRESULT flushed = vtable->OnFlush_5(p, 2);
            HRESULT evented = vtable->OnEvent_6(p, 3, &mediaEvent);
            ((IMFAsyncCallback.Interface)callback).GetParameters(out uint flags, out uint queue);

            Assert.Equal((0, 0, 0), (read.Value, flushed.Value, evented.Value));
            // Every argument of OnReadSample arrives unchanged, including the failure status and
            // the 64-bit timestamp.
            Assert.Equal((unchecked((int)0x80004005), 1u, 0x100u, 1_234_567_890_123L, (nint)(&sample)), callback.Read);
            Assert.Equal((2u, 3u, (nint)(&mediaEvent)), (callback.Flushed, callback.EventStream, callback.Event));
            Assert.Equal((Callback.Flags, Callback.Queue), (flags, queue));
        }

        [Fact]
        public void FrameBufferServedAsComObjectGivesItsBytesAndCopiesTheFrameRowByRow()
        {
            // A 3 by 2 frame with pitch 4, as the assertions show: each 3-byte row sits in 4
            // bytes, so the buffer holds 8.
            IMFMediaBuffer* buffer = Com.Wrap<IMFMediaBuffer>(new FrameBuffer(3, 2, 1, 4, [1, 2, 3, 4, 5, 6]));
            uint max, current;
            // max and current are passed by pointer and both come back as 8.
            buffer->Lock(out byte* bytes, &max, &current);
            buffer->GetCurrentLength(out uint currentLength);
            buffer->GetMaxLength(out uint maxLength);
            Assert.Equal(0, buffer->QueryInterface<IMF2DBuffer2>(out IMF2DBuffer2* buffer2).Value);
            // scanline0 and start point at the same memory that Lock gave, with a pitch of 4 and 8
            // bytes in all.
            buffer2->Lock2DSize(MF2DBuffer_LockFlags.MF2DBuffer_LockFlags_Read, out byte* scanline0, out int pitch, out byte* start, out uint length);
            var frame = new byte[6];
            // Drops the padding byte at the end of each row, giving the 6 frame bytes.
            buffer2->ContiguousCopyTo(frame);
            Assert.Equal(new byte[] { 1, 2, 3, 0, 4, 5, 6, 0 }, new ReadOnlySpan<byte>(bytes, 8).ToArray());
            // The reverse copy: six bytes are spread over the two rows, and each padding byte
            // stays 0.
            buffer2->ContiguousCopyFrom([6, 5, 4, 3, 2, 1]);

            Assert.Equal((8u, 8u, 8u, 8u), (max, current, currentLength, maxLength));
            Assert.True(scanline0 == bytes && start == bytes);
            Assert.Equal((4, 8u), (pitch, length));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, frame);
            Assert.Equal(new byte[] { 6, 5, 4, 0, 3, 2, 1, 0 }, new ReadOnlySpan<byte>(bytes, 8).ToArray());
        }

        [Fact]
        public void FrameBufferThroughTheExtensionMethods()
        {
            var texture = new FrameBuffer(1, 1, 1, 1);
            // A pitch of 2 equals the row width, so the frame has no padding and counts as
            // contiguous, 4 bytes long.
            var stand = new FrameBuffer(2, 2, 1, 2, [1, 2, 3, 4]) { Resource = texture, SubresourceIndex = 5 };

            // The same object is used through IMF2DBuffer, IMF2DBuffer2 and IMFDXGIBuffer.
            IMF2DBuffer.Interface buffer = stand;
            buffer.Lock2D(out byte* scanline0, out int pitch);
            buffer.IsContiguousFormat(out BOOL contiguous);
            buffer.GetContiguousLength(out uint length);
            buffer.ContiguousCopyFrom([4, 3, 2, 1]);
            IMF2DBuffer2.Interface buffer2 = stand;
            // A second lock gives the same scanline0 as Lock2D, as asserted below.
            buffer2.Lock2DSize(MF2DBuffer_LockFlags.MF2DBuffer_LockFlags_Read, out byte* scanline0Again, out _, out _, out _);
            var frame = new byte[4];
            // Reads back the bytes written by ContiguousCopyFrom above: 4, 3, 2, 1.
            buffer2.ContiguousCopyTo(frame);
            IMFDXGIBuffer.Interface dxgi = stand;
            // The texture set as Resource comes back as an IMFMediaBuffer pointer holding a
            // reference that is released at the end.
            dxgi.GetResource(IMFMediaBuffer.IID_Guid, out void* resource);
            dxgi.GetSubresourceIndex(out uint subresource);

            Assert.True(scanline0 == scanline0Again);
            Assert.Equal((2, true, 4u), (pitch, (bool)contiguous, length));
            Assert.Equal(new byte[] { 4, 3, 2, 1 }, frame);
            Assert.Same(texture, Com.Unwrap<IMFMediaBuffer, IMFMediaBuffer.Interface>((IMFMediaBuffer*)resource));
            Assert.Equal(5u, subresource);
            Marshal.Release((nint)resource);
        }

        [Fact]
        public void DestinationShorterThanTheFrameFailsWithBufferTooSmall()
        {
            var stand = new FrameBuffer(2, 2, 1, 4);
            IMF2DBuffer2* buffer = Com.Wrap<IMF2DBuffer2>(stand);

            // A 2 by 2 frame needs 4 bytes, so 3 are too few: the overload throws, and the
            // extension method returns the same code.
            Assert.Equal(FrameBuffer.MF_E_BUFFERTOOSMALL, Assert.Throws<COMException>(() => buffer->ContiguousCopyTo(new byte[3])).HResult);
            Assert.Equal(FrameBuffer.MF_E_BUFFERTOOSMALL, ((IMF2DBuffer.Interface)stand).ContiguousCopyTo(new byte[3]).Value);
        }

        /// <summary>A caller's callback: keeps what each call brings.</summary>
        private sealed class Callback : IMFSourceReaderCallback.Interface, IMFAsyncCallback.Interface
        {
            /// <summary>
            /// The values GetParameters hands out, checked against what the caller receives.
            /// </summary>
            internal const uint Flags = 1, Queue = 5;

            /// <summary>
            /// Each callback stores its arguments, with pointers kept as nint so the test can
            /// compare addresses.
            /// </summary>
            internal (int Status, uint Stream, uint Flags, long Timestamp, nint Sample) Read;
            internal uint Flushed, EventStream;
            internal nint Event;

            public HRESULT OnReadSample(HRESULT hrStatus, uint dwStreamIndex, uint dwStreamFlags, long llTimestamp, IMFSample* pSample)
            {
                Read = (hrStatus, dwStreamIndex, dwStreamFlags, llTimestamp, (nint)pSample);
                return HRESULT.S_OK;
            }

            public HRESULT OnFlush(uint dwStreamIndex)
            {
                Flushed = dwStreamIndex;
                return HRESULT.S_OK;
            }

            public HRESULT OnEvent(uint dwStreamIndex, IMFMediaEvent* pEvent)
            {
                (EventStream, Event) = (dwStreamIndex, (nint)pEvent);
                return HRESULT.S_OK;
            }

            public HRESULT GetParameters(uint* pdwFlags, uint* pdwQueue)
            {
                (*pdwFlags, *pdwQueue) = (Flags, Queue);
                return HRESULT.S_OK;
            }

            public HRESULT Invoke(IMFAsyncResult* pAsyncResult) => throw new NotImplementedException();
        }
    }
}
