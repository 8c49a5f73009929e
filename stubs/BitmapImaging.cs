// Stand-in for WPF's System.Windows.Media.Imaging (PresentationCore), which Mono lacks.
// It holds only what mForm.CopyMetadata calls, and works on JPEG files alone: a frame is the
// file's marker segments, its metadata the APP1 (EXIF, XMP) and APP13 (IPTC) segments among them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace System.Windows.Media.Imaging {
    [Flags]
    public enum BitmapCreateOptions { PreservePixelFormat = 1, IgnoreColorProfile = 4 }

    public enum BitmapCacheOption { None }

    public class BitmapMetadata {
        internal List<byte[]> segments = new List<byte[]>();

        public BitmapMetadata Clone() {
            BitmapMetadata copy = new BitmapMetadata();
            copy.segments.AddRange(this.segments);
            return copy;
        }
    }

    public class BitmapFrame {
        // every segment but the metadata, from the first after SOI through the scan data and EOI
        internal List<byte[]> image = new List<byte[]>();

        public BitmapMetadata Metadata { get; private set; }

        // A JPEG's thumbnail is kept in its EXIF segment, and its colour profile (APP2) among the
        // image's own segments, so neither is held apart here.
        public BitmapFrame Thumbnail { get { return null; } }
        public ReadOnlyCollection<object> ColorContexts { get { return null; } }

        public static BitmapFrame Create(BitmapFrame source, BitmapFrame thumbnail, BitmapMetadata metadata, ReadOnlyCollection<object> colorContexts) {
            BitmapFrame frame = new BitmapFrame();
            frame.image = source.image;
            frame.Metadata = metadata;
            return frame;
        }

        internal static BitmapFrame Read(Stream stream) {
            BinaryReader reader = new BinaryReader(stream);
            if (reader.ReadByte() != 0xFF || reader.ReadByte() != 0xD8) {
                throw new NotSupportedException("Not a JPEG stream.");
            }
            BitmapFrame frame = new BitmapFrame();
            frame.Metadata = new BitmapMetadata();
            while (true) {
                byte marker = reader.ReadByte();
                if (marker == 0xFF) {
                    continue;
                }
                if (marker == 0xDA) {
                    // start of scan: the rest of the stream is the compressed image
                    MemoryStream rest = new MemoryStream();
                    rest.WriteByte(0xFF);
                    rest.WriteByte(marker);
                    stream.CopyTo(rest);
                    frame.image.Add(rest.ToArray());
                    return frame;
                }
                byte high = reader.ReadByte();
                byte low = reader.ReadByte();
                byte[] body = reader.ReadBytes((high << 8 | low) - 2);
                byte[] segment = new byte[body.Length + 4];
                segment[0] = 0xFF;
                segment[1] = marker;
                segment[2] = high;
                segment[3] = low;
                body.CopyTo(segment, 4);
                if (marker == 0xE1 || marker == 0xED) {
                    frame.Metadata.segments.Add(segment);
                } else {
                    frame.image.Add(segment);
                }
            }
        }
    }

    public class BitmapDecoder {
        public ReadOnlyCollection<BitmapFrame> Frames { get; private set; }

        public static BitmapDecoder Create(Stream bitmapStream, BitmapCreateOptions createOptions, BitmapCacheOption cacheOption) {
            BitmapDecoder decoder = new BitmapDecoder();
            decoder.Frames = new ReadOnlyCollection<BitmapFrame>(new[] { BitmapFrame.Read(bitmapStream) });
            return decoder;
        }
    }

    public class JpegBitmapEncoder {
        public IList<BitmapFrame> Frames { get; private set; }

        // The frame's compressed data is written as it was saved, so it keeps the quality it
        // was saved at and this level is not applied again.
        public int QualityLevel { get; set; }

        public JpegBitmapEncoder() {
            this.Frames = new List<BitmapFrame>();
        }

        public void Save(Stream stream) {
            BitmapFrame frame = this.Frames[0];
            stream.WriteByte(0xFF);
            stream.WriteByte(0xD8);
            int i = 0;
            // a JFIF header (APP0) stays right after SOI, the metadata follows it
            if (frame.image.Count > 0 && frame.image[0][1] == 0xE0) {
                stream.Write(frame.image[0], 0, frame.image[0].Length);
                i = 1;
            }
            foreach (byte[] segment in frame.Metadata.segments) {
                stream.Write(segment, 0, segment.Length);
            }
            for (; i < frame.image.Count; i++) {
                stream.Write(frame.image[i], 0, frame.image[i].Length);
            }
        }
    }
}
