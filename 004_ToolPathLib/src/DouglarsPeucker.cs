/*
 * Simplifies polylines with the Ramer-Douglas-Peucker method. DouglarsPeuckerData copies each
 * input polyline into a list, simplifies it with a fixed tolerance of 0.001, and keeps only
 * results that still hold points. RamerDouglasPeucker recurses on sub-lists, using
 * PerpendicularDistance to find the point farthest from the chord between the first and last
 * points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
namespace ToolPathLib
{   
    public class DouglarsPeucker
    {
        /// <summary>
        /// Polylines with fewer than two points come back empty and are left out, so the returned
        /// array can be shorter than data and its indices need not match the input's.
        /// </summary>
        public static Point[][] DouglarsPeuckerData(Point[][] data)
        {
            Point[][] result = new Point[data.Length][];
            for (int i = 0; i < data.Length; i++)
            {              
                List<Point> pointsData = new List<Point>();
                List<Point> output = new List<Point>();
                for (int j = 0; j < data[i].Length; j++)
                {
                    pointsData.Add(data[i][j]);
                }
                RamerDouglasPeucker(pointsData, 0.001, output);
                //轉換
                Point[] pointsArray = new Point[output.Count];
                for (int k = 0; k < pointsArray.Length; k++)
                {
                    pointsArray[k] = output[k];
                }
                result[i] = pointsArray;
            }
            List<Point[]> point = new List<Point[]>();
            for (int i = 0; i < result.Length; i++)
            {
                if (result[i].Length != 0)
                {
                    point.Add(result[i]);
                }
            }
            Point[][] results = new Point[point.Count][];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = point[i];
            }
            return results;
        }

        /// <summary>
        /// 算x與y的平方合開根號
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="lineStart"></param>
        /// <param name="lineEnd"></param>
        /// <returns></returns>
        static double PerpendicularDistance
            (Point pt, Point lineStart, Point lineEnd)
        {
            // Example: chord (0,0)-(2,0) and point (1,1) give unit direction (1,0), projection
            // length 1, remainder (0,1) and distance 1.
            double dx = lineEnd.X - lineStart.X;
            double dy = lineEnd.Y - lineStart.Y;

            //Normalize
            double mag = Math.Sqrt(dx * dx + dy * dy);
            // When start and end coincide the length is zero and the direction stays (0,0). The
            // projection then vanishes and the result is the plain distance from pt to lineStart.
            if (mag > 0.0)
            {
                dx /= mag; dy /= mag;
            }

            double pvx = pt.X - lineStart.X;
            double pvy = pt.Y - lineStart.Y;

            //Get dot product (project pv onto normalized direction)
            double pvdot = dx * pvx + dy * pvy;

            //Scale line direction vector
            double dsx = pvdot * dx;
            double dsy = pvdot * dy;

            //Subtract this from pv
            double ax = pvx - dsx;
            double ay = pvy - dsy;

            return Math.Sqrt(ax * ax + ay * ay);
        }

        static void RamerDouglasPeucker(List<Point> pointList, double epsilon, List<Point> output)
        {
            // Zero or one point leaves output unchanged, which for the caller here means empty.
            if (pointList.Count < 2)
                return;

            // Find the point with the maximum distance
            double dmax = 0.0;
            int index = 0;
            int end = pointList.Count - 1;
            // Only interior points are tested. With exactly two points the loop is skipped, dmax
            // stays 0, and both endpoints are emitted.
            for (int i = 1; i < end; ++i)
            {
                double d = PerpendicularDistance(pointList[i],
                    pointList[0], pointList[end]);
                if (d > dmax)
                {
                    index = i;
                    dmax = d;
                }
            }
            // If max distance is greater than epsilon, recursively simplify
            if (dmax > epsilon)
            {               
                List<Point> recResults1 = new List<Point>();
                List<Point> recResults2 = new List<Point>();
                // Both halves include the point at index, so it is the last point of firstLine and
                // the first point of lastLine.
                var firstLine = pointList.Take(index + 1).ToList();
                var lastLine = pointList.Skip(index).ToList();

                RamerDouglasPeucker(firstLine, epsilon, recResults1);
                RamerDouglasPeucker(lastLine, epsilon, recResults2);

                // The last point of the first half is the split point, which the second half
                // already starts with, so it is left out here to avoid a duplicate.
                output.AddRange(recResults1.Take(recResults1.Count - 1));
                output.AddRange(recResults2);
                if (output.Count < 2) throw new Exception("Problem assembling output");
            }
            else
            {
                // Every interior point lies within epsilon of the chord, so only the two endpoints
                // remain.
                output.Clear();
                output.Add(pointList[0]);
                output.Add(pointList[pointList.Count - 1]);
            }
        }
    }

}
