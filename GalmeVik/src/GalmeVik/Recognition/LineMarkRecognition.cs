/*
 * Reports which of a fixed number of equal-width horizontal segments of a 1-bit line image contain
 * a mark. The image is cut into blocks whose width is a percentage of the image width, each
 * block's black fill is measured, and blocks above the minimum fill are grouped and mapped to the
 * segment that holds their centre. DetectLineMarks can first narrow the image to the horizontal
 * span of ruled lines found by the processor's line removal, then passes the image to
 * DetectLineMarksOnImageX. The configuration properties are read during detection, so they must be
 * set before either call. The result lists each segment index once, in order of first detection.
 */
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using PriraTor.Drawing.Extensions;
using GalmeVik.Imaging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GalmeVik.Recognition
{
    internal class LineMarkRecognition
    {
        /// <summary>
        /// Number of equal-width segments the image is divided into; it also caps the index that
        /// rounding can produce at LineSegments - 1.
        /// </summary>
        internal int LineSegments { get; set; }
        /// <summary>
        /// Width of each detection block as a percentage of the image width; for example, 2.5 on a
        /// 1000-pixel image gives 25-pixel blocks.
        /// </summary>
        internal decimal BlockLengthPercent { get; set; }
        /// <summary>
        /// Blocks whose fill is below this percentage are dropped before grouping.
        /// </summary>
        internal decimal MinimumFillPercent { get; set; }
        /// <summary>
        /// Zero disables the upper limit; otherwise a group whose average fill exceeds it is logged
        /// and not reported.
        /// </summary>
        internal decimal MaximumFillPercent { get; set; }
        /// <summary>
        /// When positive, each segment index is rounded to the nearest multiple of this value
        /// before it is recorded.
        /// </summary>
        internal int RoundingAmount { get; set; }
        /// <summary>
        /// When set, the image is first cropped to the horizontal span between the outermost pixels
        /// changed by line removal.
        /// </summary>
        internal bool DetectEndPoints { get; set; }

        /// <summary>
        /// Owns the cropped copy only when one is made; the finally block disposes that copy and
        /// never the caller's image.
        /// </summary>
        internal int[] DetectLineMarks(ImageProcessor_Class processor, ImageX source_image)
        {
            ImageX imagex_image_to_locate_line = null;
            bool dispose_imagex_image_to_locate_line = false;

            try
            {
                bool use_copy = false;
                Rectangle crop_area = Rectangle.Empty;
                if (DetectEndPoints)
                {
                    int detected_left = -1;
                    int detected_right = -1;

                    // Detect end points
                    MireTo.DebugMessage($"Detecting line endpoints between {0}-{source_image.Width}");
                    // Returns true only when line removal changed pixels at two different x
                    // positions, so a failed detection leaves use_copy false and the full image is
                    // used.
                    use_copy = DetectHorizontalEndPointsOnImageX(processor, source_image, out detected_left, out detected_right);

                    // Spans the detected columns over the full height; FromLTRB treats the right
                    // edge as exclusive, so left 10 and right 200 give a width of 190.
                    crop_area = Rectangle.FromLTRB(detected_left, 0, detected_right, source_image.Height);
                }

                if (use_copy)
                {
                    MireTo.DebugMessage($"Cropping image to rect: {crop_area}");
                    imagex_image_to_locate_line = source_image.Copy();
                    dispose_imagex_image_to_locate_line = true;
                    // The processor is loaded with the copy, cropped, and then transfers its
                    // result back into the same variable, which is the image that is later
                    // disposed.
                    processor.LoadImage(imagex_image_to_locate_line);
                    processor.CropImage(crop_area);
                    processor.TransferTo(ref imagex_image_to_locate_line);
                }
                else
                {
                    // Without cropping, the caller's image is used as is and remains owned by the
                    // caller.
                    imagex_image_to_locate_line = source_image;
                    dispose_imagex_image_to_locate_line = false;
                }

                return DetectLineMarksOnImageX(imagex_image_to_locate_line);
            }
            finally
            {
                if (dispose_imagex_image_to_locate_line)
                {
                    ImageUtil.DisposeImage(ref imagex_image_to_locate_line);
                }
            }
        }

        /// <summary>
        /// Accepts only 1-bit images and throws for anything deeper. Blocks are compared against
        /// pure black.
        /// </summary>
        internal int[] DetectLineMarksOnImageX(ImageX source_image)
        {
            if (source_image.BitsPerPixel > 1)
            {
                throw new Exception("Image bit depth not supported");
            }

            // Result cannot contain duplicate index
            List<int> recognised_block_indexes = new List<int>();

            using (Bitmap bitmap = source_image.ToBitmap(false))
            {
                LineSegment[] segments = SplitLineIntoHorizontalSegments(bitmap, LineSegments);

                LineBlock[] blocks = DetectHorizontalLineBlocks(bitmap, BlockLengthPercent);
                // Filtered blocks keep their original Index, so a gap in the indexes shows where a
                // block was dropped, and the grouping below relies on that.
                LineBlock[] detected_blocks = blocks.Where(i => i.FillPercent >= MinimumFillPercent).ToArray();

                // Loop through detected blocks. If a block is too wide such that block segments are merged in detection, then 
                // detected block / 2 corresponds to segments detected
                // e.g.
                /*
                1.
                    (0        25        50        75 100)
                    (1|2|3|4) 5 6 7 8 9                     => blocks 1-9, but segments 1-4,1-4,1-4,1-4,5,6,7,8,9
                2.
                    (0,    33,     66,    100)
                    (1 , 2  ,3,4,5 ,6   )                   => blocks 1-6, but segments 1-2,2-3,4,5,5,6
                 */

                int index = 0;
                // When the block count differs from the segment count, runs of consecutive block
                // indexes are merged into one group, because a single mark can span several
                // blocks; when the counts match, each block stands alone.
                bool segments_and_blocks_differ = (segments.Length != blocks.Length);
                while (index < ArrayUtil.Length(detected_blocks))
                {
                    LineBlock block = detected_blocks[index];
                    LineBlock[] block_sequence = new[] { block };
                    index++;
                    if (segments_and_blocks_differ)
                    {
                        // Extends the group while the next detected block's Index is exactly one
                        // more than the previous block's; detected indexes 2,3,4,7 form the groups
                        // {2,3,4} and {7}. index is advanced past each merged block so it is not
                        // processed again.
                        for (int next_index = index; next_index < ArrayUtil.Length(detected_blocks) && true; next_index++)
                        {
                            bool blocks_in_sequence = false;

                            // The previous detected block
                            LineBlock previous_block = detected_blocks[next_index - 1];

                            // The current detected block
                            block = detected_blocks[next_index];

                            // Determine if blocks are in sequence
                            if (block.Index == previous_block.Index + 1)
                            {
                                ArrayUtil.Append(ref block_sequence, block);
                                blocks_in_sequence = true;
                                index++;
                            }
                            if (!blocks_in_sequence)
                            {
                                break;
                            }
                        }
                    }
                    string detected_indexes = String.Join(",", block_sequence.Select(sequence_block => sequence_block.Index).ToArray());
                    Point[] block_center_points = block_sequence.Select(sequence_block => sequence_block.Centre).ToArray();
                    // The group is placed by the average of its members' centres, and its fill is
                    // the plain average of their fill percentages.
                    Point average_centre = Point_Code.AveragePoints(block_center_points);
                    decimal average_fill = block_sequence.Average(sequence_block => sequence_block.FillPercent);

                    MireTo.DebugMessage($"Processing block(s) {detected_indexes}: AverageFill={average_fill:0.00}% AverageCentre={average_centre}");

                    if (MaximumFillPercent == 0.00m || average_fill <= MaximumFillPercent)
                    {
                        // Picks the first segment whose rectangle contains the group's average
                        // centre; segment indexes are zero-based, unlike block indexes.
                        int segment_containing_average_centre = segments.First(segment => segment.Area.Contains(average_centre)).Index;
                        if (RoundingAmount > 0)
                        {
                            // Math.Round uses banker's rounding, and the result is capped at the
                            // last segment: with rounding 5, index 7 gives 1.4, which rounds to 1
                            // and becomes 5, while index 8 with 10 segments gives 10, capped to 9;
                            // with rounding 2, index 5 gives 2.5, which rounds to 2 and becomes 4.
                            segment_containing_average_centre = Math.Min((int)Math.Round((double)segment_containing_average_centre / RoundingAmount) * RoundingAmount, LineSegments - 1);
                        }
                        MireTo.DebugMessage($"Block(s) matched to segment at index {segment_containing_average_centre}");
                        recognised_block_indexes.Add(segment_containing_average_centre);
                    }
                    else
                    {
                        MireTo.DebugMessage($"Block(s) exceed maximum fill: Indexes={detected_indexes}");
                    }
                }
            }

            // Remove duplicates. This might occur where more than one block is inside a segment
            return recognised_block_indexes.Distinct().ToArray();
        }

        /// <summary>
        /// A zero-based horizontal slice of the image, stored with float bounds so that uneven
        /// divisions do not accumulate rounding error.
        /// </summary>
        struct LineSegment
        {
            public int Index;
            public RectangleF Area;
        }

        /// <summary>
        /// One detection block; Index is 1-based, its Area uses whole pixels, and Centre is the
        /// middle of its most filled grid cell.
        /// </summary>
        struct LineBlock
        {
            public int Index;
            public Rectangle Area;
            public Point Centre;
            public decimal FillPercent;
        }

        private static LineSegment[] SplitLineIntoHorizontalSegments(Bitmap bitmap, int count)
        {
            LineSegment[] segments = null;

            // Each segment starts at the previous segment's right edge, so the segments tile the
            // full width; a 100-pixel width with 3 segments gives three slices about 33.33 pixels
            // wide.
            float segment_width = (float)bitmap.Width / count;
            float segment_left = 0;
            while (ArrayUtil.Length(segments) < count)
            {
                LineSegment segment = new LineSegment();
                segment.Index = ArrayUtil.Length(segments);
                segment.Area = new RectangleF(segment_left, 0, segment_width, bitmap.Height);
                ArrayUtil.Append(ref segments, segment);
                segment_left = segment.Area.Right;
            }

            return segments;
        }

        private static LineBlock[] DetectHorizontalLineBlocks(Bitmap bitmap, decimal length_percent)
        {
            LineBlock[] blocks = null;

            decimal view_length = (bitmap.Width * (length_percent / 100m));
            int remaining_width = bitmap.Width;
            int offset = 0;
            int block_index = 0;
            // The fractional block width is accumulated so that some blocks are one pixel wider;
            // at 25.25 pixels, blocks 1 to 3 are 25 pixels wide and block 4 is 26 once the
            // overflow reaches 1, after which the overflow returns to 0.
            int block_width = (int)Math.Floor(view_length);
            decimal block_width_remainder = view_length - block_width;
            decimal remainder_overflow = 0m;
            while (offset < bitmap.Width)
            {
                int this_block_width = block_width;
                remainder_overflow += block_width_remainder;
                if (remainder_overflow >= 1)
                {
                    this_block_width += 1;
                    remainder_overflow -= 1;
                }
                // The last block is clipped to the remaining width, so it may be narrower than the
                // others.
                Rectangle block_area = new Rectangle(offset, 0, Math.Min(this_block_width, remaining_width), bitmap.Height);
                // Blocks are stored with 1-based indexes, although the debug message below logs
                // the zero-based counter.
                LineBlock block = DetectBlock(bitmap, block_index + 1, block_area, Color.Black, 2);
                ArrayUtil.Append(ref blocks, block);
                MireTo.DebugMessage(String.Format("Block #{0}: Fill={1:0.00}% Centre={2}", block_index, block.FillPercent, block.Centre), PriraTor.Models.MessageSeverity.InfoDetail);

                // Prepare next iteration
                offset = block_area.Right;
                remaining_width -= block_area.Width;
                block_index++;
            }
            return blocks;
        }

        /// <summary>
        /// Combines the block's fill percentage with a centre taken from a 4 by 4 grid of cells,
        /// both measured against the same colour.
        /// </summary>
        private static LineBlock DetectBlock(Bitmap bitmap, int block_index, Rectangle block_area, Color fill_colour, int decimal_places)
        {
            return new LineBlock()
            {
                Area = block_area,
                Centre = GetBlockCentrePoint(bitmap, block_area, 4, 4, fill_colour, decimal_places),
                FillPercent = GetFillPercent(bitmap, block_area, fill_colour, decimal_places),
                Index = block_index,
            };
        }

        /// <summary>
        /// Splits the block into columns by rows cells and returns the centre of the most filled
        /// cell, which places the mark inside a wide block. Leftover pixels at the right and bottom
        /// are not measured; a 26 by 50 block gives 6 by 12 cells. Blocks narrower than columns or
        /// shorter than rows keep the plain centre of the block.
        /// </summary>
        private static Point GetBlockCentrePoint(Bitmap bitmap, Rectangle block_area, int columns, int rows, Color fill_colour, int decimal_places)
        {
            // Make default block center point
            Point result = block_area.Center();
            // Detect fill percent of a grid of smaller circles inside block's area
            // For simplicity the column and row sizes of remainders are ignored
            Size block_size = new Size(block_area.Width / columns, block_area.Height / rows);
            if (block_size.Width > 0 && block_size.Height > 0)
            {
                // Create a grid of smaller blocks
                Rectangle[,] inner_blocks = new Rectangle[columns, rows];
                decimal[,] fill_percents = new decimal[columns, rows];
                int block_left = block_area.Left;
                for (int column = 0; column < columns; column++)
                {
                    int block_top = block_area.Top;
                    for (int row = 0; row < rows; row++)
                    {
                        inner_blocks[column, row] = new Rectangle(new Point(block_left, block_top), block_size);
                        fill_percents[column, row] = GetFillPercent(bitmap, inner_blocks[column, row], fill_colour, decimal_places);
                        block_top += block_size.Height;
                    }
                    block_left += block_size.Width;
                }

                decimal max_fill_percent = ArrayUtil.MaxValue(fill_percents, fill_percents[0, 0]);
                Point max_fill_percent_index = ArrayUtil.IndexOf(fill_percents, max_fill_percent, Point.Empty);

                // The winning cell is located by value, so the result depends on which cell
                // ArrayUtil.IndexOf returns when several cells share the highest fill.
                result = inner_blocks[max_fill_percent_index.X, max_fill_percent_index.Y].Center();
            }
            return result;
        }

        /// <summary>
        /// Counts pixels whose RGB exactly matches the fill colour and returns the share as a
        /// percentage rounded to decimal_places; for example, 30 of 400 pixels give 7.50. An empty
        /// area or one with no match returns 0.
        /// </summary>
        private static decimal GetFillPercent(Bitmap bitmap, Rectangle area, Color fill_colour, int decimal_places)
        {
            decimal percentage_of_fill = 0.0m;
            long pixel_count = area.Width * area.Height;
            long matched_pixels = 0;
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (RgbEqual(bitmap.GetPixel(x, y), fill_colour))
                    {
                        matched_pixels++;
                    }
                }
            }
            if (pixel_count > 0 && matched_pixels > 0)
            {
                percentage_of_fill = ((decimal)matched_pixels / pixel_count) * 100.0m;
                percentage_of_fill = Math.Round(percentage_of_fill, decimal_places);
            }
            return percentage_of_fill;
        }

        #region Endpoint Detection

        private static bool RgbEqual(Color colour1, Color colour2)
        {
            // Alpha is ignored, so only the red, green and blue channels decide the match.
            return (colour1.R == colour2.R && colour1.G == colour2.G && colour1.B == colour2.B);
        }

        /// <summary>
        /// Detect the end-points of a horizontal line limited by black borders (GridBox, Table rows etc)
        /// </summary>
        private static bool DetectHorizontalEndPointsOnImageX(ImageProcessor_Class processor, ImageX source_image, out int x1, out int x2)
        {
            bool result = false;
            ImageX imagex_clean_line_mark = null;
            x1 = -1;
            x2 = -1;
            try
            {
                imagex_clean_line_mark = source_image.Copy();
                processor.LoadImage(imagex_clean_line_mark);
                ImageLineRemovalOptions image_line_removal = default(ImageLineRemovalOptions);
                image_line_removal.CharacterRepairSize = 10;    // Lines greater than this size are not considered characters
                image_line_removal.MaximumThickness = 20;       // Line should be no larger than this
                image_line_removal.MinimumAspectRatio = 1;      // The larger this value the 'thinner' the line should be. Should be >= 1
                image_line_removal.MinimumHorizontalLength = 10;  // The minimum length of horizontal lines
                image_line_removal.MinimumVerticalLength = 10;  // The minimum length of vertical lines
                image_line_removal.MaximumGap = 1;

                // The pixel comparison runs only when the processor reports that line removal took
                // place; otherwise the result stays false.
                if ((processor.RemoveLinesFromImage(image_line_removal)))
                {
                    // Images are different if a line has been removed
                    processor.TransferTo(ref imagex_clean_line_mark);
                    using (Bitmap three_value_compare_image = imagex_clean_line_mark.ToBitmap(true))
                    {
                        using (Bitmap original_image = source_image.ToBitmap(false))
                        {
                            // Scans every pixel and widens the range to the leftmost and rightmost
                            // columns whose colour differs from the original, because those
                            // columns show where lines were removed.
                            for (int x = 0; x < three_value_compare_image.Width; x++)
                            {
                                for (int y = 0; y < three_value_compare_image.Height; y++)
                                {
                                    Color line_removed_colour = three_value_compare_image.GetPixel(x, y);
                                    Color original_colour = original_image.GetPixel(x, y);
                                    if (!RgbEqual(line_removed_colour, original_colour))
                                    {
                                        // Image has been modified
                                        if (x1 == -1 || x < x1)
                                        {
                                            x1 = x;
                                        }
                                        if (x2 == -1 || x > x2)
                                        {
                                            x2 = x;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Requires two distinct columns, so a single changed column does not count as
                    // a line span.
                    result = (x1 > -1 && x2 > -1 && x1 != x2);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }
            finally
            {
                ImageUtil.DisposeImage(ref imagex_clean_line_mark);
            }
            return result;
        }

        #endregion
    }
}
