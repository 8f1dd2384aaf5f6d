// Stands in for RhinoCommon, which runs only inside Rhino: only what offset calls. Curves are XY polylines.
using NetTopologySuite.Algorithm;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

namespace Rhino.Geometry
{
    public enum CurveOffsetCornerStyle { None, Sharp, Round, Smooth, Chamfer }

    public struct Plane
    {
        public static Plane WorldXY => new();
        public Plane(Plane plane) => this = plane;
    }

    public class Curve(LineString line)
    {
        public LineString Line => line;

        // Positive goes right, as in Rhino; NetTopologySuite takes left.
        public Curve[] Offset(Plane plane, double distance, double tolerance, CurveOffsetCornerStyle cornerStyle)
        {
            // By corner style: None, Sharp, Round, Smooth, Chamfer.
            var parameters = new BufferParameters { JoinStyle = new[] { JoinStyle.Mitre, JoinStyle.Mitre, JoinStyle.Round, JoinStyle.Round, JoinStyle.Bevel }[(int)cornerStyle] };
            // Plane and tolerance are ignored here, unlike RhinoCommon, which uses both.
            var offsets = line.IsClosed
                ? line.Factory.CreatePolygon(line.Coordinates).Buffer(Orientation.IsCCW(line.Coordinates) ? distance : -distance, parameters).Boundary
                : new OffsetCurve(line, -distance, parameters).GetCurve();
            return Enumerable.Range(0, offsets.NumGeometries).Select(offsets.GetGeometryN)
                .Where(g => !g.IsEmpty).Select(g => new Curve((LineString)g)).ToArray();
        }
    }
}
