/*
 * Maps a zone's top-left corner from the layout where the original points were recorded onto the
 * image where the found points were located. GetAverageZoneTopLeftCornerEstimate first derives a
 * per-axis scale from pairs of found points (GetAveragePointScale, then AveragePoints over PointF)
 * and clamps it with SanitiseRegoScaling. It then asks EstimateZoneTopLeftCorner for one corner
 * estimate per found point and blends them, weighting points near the zone more heavily. Original
 * and found arrays are matched by index, and Point.Empty in the found array marks a point that was
 * not located.
 */
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PriraTor.Settings.Models;

namespace GalmeVik.Common
{
    static class Point_Code
    {
        // returns distance as double to avoid rounding errors
        internal static double DistanceBetweenPoints(Point source, Point target)
        {
            // Euclidean distance; for example (0,0) to (3,4) gives sqrt(9 + 16) = 5.
            return Math.Sqrt(Math.Pow(target.X - source.X, 2) + Math.Pow(target.Y - source.Y, 2));
        }

        /// <summary>
        /// Signed horizontal offset, positive when target has the larger X, so (10,0) to (4,0)
        /// gives -6; the sign keeps the direction when the offset is scaled and reapplied.
        /// </summary>
        internal static double XDistanceBetweenPoints(Point source, Point target)
        {
            return target.X - source.X;
        }

        /// <summary>
        /// Signed vertical offset, target.Y minus source.Y, with the same sign rule as the X
        /// version.
        /// </summary>
        internal static double YDistanceBetweenPoints(Point source, Point target)
        {
            return target.Y - source.Y;
        }

        /// <summary>
        /// Returns true only when at least one found point was used; on false, average_point is
        /// left as zone_point.
        /// </summary>
        internal static bool GetAverageZoneTopLeftCornerEstimate(Point[] original_points, Point[] found_points, Point zone_point, PointF current_scale, Size image_size,
            out Point average_point, out PointF average_scale)
        {
            bool point_found = false;
            average_point = zone_point;
            average_scale = new PointF(1.0F, 1.0F);
            try
            {
                // The null check short-circuits, so GetAveragePointScale only sees a non-null
                // found array; when it reports no usable pair, the caller's current_scale is used
                // instead.
                if (found_points == null || !GetAveragePointScale(original_points, found_points, image_size, out average_scale))
                {
                    MireTo.DebugMessage("Not enough points found to determine scale, calculating based on image resolution instead", MessageSeverity.InfoDetail);
                    average_scale = current_scale;
                }
                // Any axis scale of 0.1 or less, including the 0 left by an axis that no pair
                // could measure, becomes 1 here.
                average_scale = SanitiseRegoScaling(average_scale);
                List<Point> zone_point_estimates = new List<Point>();
                var matchedKfiPoints = 0;
                // Estimates are built only when the found array covers every original point;
                // otherwise matchedKfiPoints stays 0 and the method returns false with zone_point
                // unchanged.
                if (ArrayUtil.Length(found_points) >= ArrayUtil.Length(original_points))
                {
                    for (var i = 0; i < ArrayUtil.Length(original_points); i++)
                    {
                        if (!found_points[i].IsEmpty)
                        {
                            zone_point_estimates.Add(EstimateZoneTopLeftCorner(zone_point, original_points[i], found_points[i], average_scale));
                            matchedKfiPoints++;
                        }
                        else
                        {
                            // The placeholder keeps zone_point_estimates index-aligned with
                            // original_points and found_points, which the weighting below relies
                            // on; its weight is 0.
                            zone_point_estimates.Add(Point.Empty);
                        }
                    }
                }

                if (matchedKfiPoints > 0)
                {
                    // Weights come from the distance between the zone corner and each original
                    // point: the nearest matched point with nonzero distance gets 1, the others
                    // smallest / d, unmatched points 0, and a point exactly on the zone corner 1.
                    // Example: distances 100 and 200 give weights 1 and 0.5, so estimates (10,20)
                    // and (16,26) blend to x = (10 + 8) / 1.5 = 12 and y = (20 + 13) / 1.5 = 22.
                    var distances = original_points.Select(p => DistanceBetweenPoints(zone_point, p));
                    double smallest = distances.Where((d, i) => !found_points[i].IsEmpty && d != 0).Min();
                    var weights = distances.Select((d, i) => found_points[i].IsEmpty ? 0 : (d == 0 ? 1 : smallest / d));
                    double weight_sum = weights.Sum();
                    var x_points = weights.Select((w, i) => zone_point_estimates[i].X * w);
                    var y_points = weights.Select((w, i) => zone_point_estimates[i].Y * w);
                    double x = x_points.Sum() / weight_sum;
                    double y = y_points.Sum() / weight_sum;
                    // Truncation drops the fraction toward zero, so 12.9 becomes 12 and -3.7
                    // becomes -3.
                    average_point = new Point(Convert.ToInt32(Math.Truncate(x)), Convert.ToInt32(Math.Truncate(y)));
                    point_found = true;
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, and the method returns false.
                MireTo.DebugError(ex);
            }
            return point_found;
        }

        /// <summary>
        /// Carries the zone's offset from a registration point in the original layout over to where
        /// that point was found, scaled per axis. Example: original point (100,100), zone
        /// (300,150), found point (110,105) and scale (1.1,1.0) give X = 110 + round(200 × 1.1) =
        /// 330 and Y = 105 + round(50 × 1.0) = 155.
        /// </summary>
        private static Point EstimateZoneTopLeftCorner(Point original_zone_point, Point original_rego_point, Point found_rego_point, PointF current_point_scale)
        {
            Point estimated_zone_point = Point.Empty;
            estimated_zone_point.X = found_rego_point.X + Convert.ToInt32(Math.Round(XDistanceBetweenPoints(original_rego_point, original_zone_point) * current_point_scale.X));
            estimated_zone_point.Y = found_rego_point.Y + Convert.ToInt32(Math.Round(YDistanceBetweenPoints(original_rego_point, original_zone_point) * current_point_scale.Y));
            return estimated_zone_point;
        }

        /// <summary>
        /// For every pair of found points, an axis scale is the found separation divided by the
        /// original separation. It is measured only when the original points lie more than 10% of
        /// the page size apart on that axis, because a small divisor lets a pixel of location error
        /// swing the ratio. Example: page width 1000, original X 100 and 600 (500 apart), found X
        /// 110 and 660 gives 550 / 500 = 1.1.
        /// </summary>
        private static bool GetAveragePointScale(Point[] original_points, Point[] found_points, Size page_size, out PointF average_scale)
        {
            bool scale_found = false;
            average_scale = new PointF(1.0F, 1.0F); // ensures scaling does not change unless sufficient scaling points are found
            try
            {
                List<PointF> scale_pair_list = new List<PointF>();
                for (int cur = 0; cur < original_points.Length - 1; cur++)
                {
                    if (!found_points[cur].IsEmpty)
                    {
                        for (int next = cur + 1; next < original_points.Length; next++)
                        {
                            if (!found_points[next].IsEmpty)
                            {
                                PointF scale_pair = new PointF(0.0F, 0.0F);
                                if (Math.Abs(XDistanceBetweenPoints(original_points[cur], original_points[next])) > 0.1 * page_size.Width)
                                {
                                    scale_pair.X = (float)(XDistanceBetweenPoints(found_points[cur], found_points[next]) / XDistanceBetweenPoints(original_points[cur], original_points[next]));
                                }
                                if (Math.Abs(YDistanceBetweenPoints(original_points[cur], original_points[next])) > 0.1 * page_size.Height)
                                {
                                    scale_pair.Y = (float)(YDistanceBetweenPoints(found_points[cur], found_points[next]) / YDistanceBetweenPoints(original_points[cur], original_points[next]));
                                }
                                // Pairs are added even when an axis stayed 0; AveragePoints leaves
                                // those zeros out of its per-axis count.
                                scale_pair_list.Add(scale_pair);
                            }
                        }
                    }
                }

                // A single pair of found points is enough for true, even if neither of its axes
                // was far enough apart to measure.
                if (scale_pair_list.Count > 0)
                {
                    average_scale = AveragePoints(scale_pair_list.ToArray());
                    scale_found = true;
                }
                else
                {
                    scale_found = false;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged, and the method returns false with the unit scale set at
                // the start.
                MireTo.DebugError(ex);
            }
            return scale_found;
        }

        /// <summary>
        /// Averages each axis over its positive entries only, so the 0 of an unmeasured axis does
        /// not pull the mean down. Example: (1.1,0) and (1.2,0.9) give (2.3 / 2, 0.9 / 1) = (1.15,
        /// 0.9). If an axis has no positive entries, it keeps the plain sum.
        /// </summary>
        private static PointF AveragePoints(PointF[] point_array)
        {
            PointF average_point = PointF.Empty;
            try
            {
                if (ArrayUtil.Length(point_array) > 0)
                {
                    int count_x = 0, count_y = 0;
                    for (int i = 0; i < ArrayUtil.Length(point_array); i++)
                    {
                        if (point_array[i].X > 0)
                        {
                            count_x++;
                        }
                        if (point_array[i].Y > 0)
                        {
                            count_y++;
                        }
                    }
                    average_point = SumPoints(point_array);
                    if (count_x > 0)
                    {
                        average_point.X = average_point.X / count_x;
                    }
                    if (count_y > 0)
                    {
                        average_point.Y = average_point.Y / count_y;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return average_point;
        }

        /// <summary>
        /// Integer mean over all entries, Point.Empty ones included, rounded with Math.Round's
        /// default to-even rule, so a sum of 5 over 2 points gives 2 and a sum of 7 gives 4.
        /// </summary>
        internal static Point AveragePoints(Point[] point_array)
        {
            Point average_point = Point.Empty;
            try
            {
                if (ArrayUtil.Length(point_array) > 0)
                {
                    average_point = SumPoints(point_array);
                    average_point.X = Convert.ToInt32(Math.Round(((double)average_point.X) / point_array.Length));
                    average_point.Y = Convert.ToInt32(Math.Round(((double)average_point.Y) / point_array.Length));
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return average_point;
        }

        private static PointF SumPoints(PointF[] point_array)
        {
            PointF sum_points = PointF.Empty;
            for (int i = 0; i < ArrayUtil.Length(point_array); i++)
            {
                sum_points.X += point_array[i].X;
                sum_points.Y += point_array[i].Y;
            }
            return sum_points;
        }

        internal static Point SumPoints(Point[] point_array)
        {
            Point sum_points = Point.Empty;
            for (int i = 0; i < ArrayUtil.Length(point_array); i++)
            {
                sum_points.X += point_array[i].X;
                sum_points.Y += point_array[i].Y;
            }
            return sum_points;
        }

        /// <summary>
        /// Per axis, a scale of 0.1 or less (zero or negative included) is replaced by 1, meaning
        /// no scaling; larger values pass through, so 0.05 becomes 1 and 0.8 stays 0.8.
        /// </summary>
        private static PointF SanitiseRegoScaling(PointF current_point_scale)
        {
            PointF sanitised_point_scale = PointF.Empty;
            if (current_point_scale.X > 0.1)
            {
                sanitised_point_scale.X = current_point_scale.X;
            }
            else
            {
                sanitised_point_scale.X = 1;
            }
            if (current_point_scale.Y > 0.1)
            {
                sanitised_point_scale.Y = current_point_scale.Y;
            }
            else
            {
                sanitised_point_scale.Y = 1;
            }
            return sanitised_point_scale;
        }
        /// <summary>
        /// A null input yields an empty sequence. With enabled_only false every point is kept,
        /// otherwise only those with PointEnabled set. ToList takes a snapshot, so later changes to
        /// the source are not reflected.
        /// </summary>
        internal static IEnumerable<Point> RegistrationPointsToPoints(IEnumerable<KfiPoint> registration_points, bool enabled_only)
        {
            var points = registration_points?.Where(point => (!enabled_only || (enabled_only && point.PointEnabled))).Select(point => point.ToPoint()).ToList();
            return points ?? Enumerable.Empty<Point>();
        }
    }
}
