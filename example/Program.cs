// Does Grasshopper's part. Usage: dotnet run -- DISTANCE STYLE CURVE, the curve as WKT.
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;

Console.WriteLine(new offset.offsetInfo().Name);
var component = new offset.offsetComponent();
// STYLE must be a name added with AddNamedValue; any other name throws KeyNotFoundException.
var style = ((Param_Integer)component.Input[3])[args[1]];
var curve = new Curve((NetTopologySuite.Geometries.LineString)new NetTopologySuite.IO.WKTReader().Read(args[2]));
foreach (Curve offset in component.Solve(Plane.WorldXY, curve, double.Parse(args[0]), style))
    Console.WriteLine(offset.Line);
