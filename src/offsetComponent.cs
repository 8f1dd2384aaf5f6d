using System;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace offset
{
    public class offsetComponent : GH_Component
    {
        /// <summary>
        /// Initializes a new instance of the offsetComponent class.
        /// </summary>
        public offsetComponent()
          : base("offset", "Nickname", "Description", "test", "Offset")
        {
        }

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddPlaneParameter("plan", "p", "plan", GH_ParamAccess.item);
            pManager.AddCurveParameter("curve", "c", "curve", GH_ParamAccess.item);
            pManager.AddNumberParameter("Distance", "d", "distance", GH_ParamAccess.item);
            pManager.AddIntegerParameter("style", "s", "style", GH_ParamAccess.item);
            // Index 3 is the style input registered just above. The named values appear as a
            // picker, and each number is cast straight to CurveOffsetCornerStyle, so it must equal
            // that enum member's value.
            var param = pManager[3] as Grasshopper.Kernel.Parameters.Param_Integer;
            param.AddNamedValue("None", 0);
            param.AddNamedValue("Sharp", 1);
            param.AddNamedValue("Round", 2);
            param.AddNamedValue("Smooth", 3);
            param.AddNamedValue("Chamfer", 4);        
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("curve", "c", "curve", GH_ParamAccess.item);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        /// <param name="da">The DA object is used to retrieve from inputs and store in outputs.</param>
        protected override void SolveInstance(IGH_DataAccess da)
        {    
          // These defaults stay in place when an input supplies no value.
          Curve crv = null;
          Plane plane = new Plane(Plane.WorldXY);
          double offsetDistance = 0;
          // Kept as an int because the style input is an integer parameter.
          int cornerStyle = (int)CurveOffsetCornerStyle.Sharp;

          // Input indices follow the registration order in RegisterInputParams.
          da.GetData(0,ref plane);
          da.GetData(1,ref crv);
          da.GetData(2,ref offsetDistance);
          da.GetData(3,ref cornerStyle);

          // Tolerance is fixed at 0.01 model units. The offset can come back as several curves,
          // hence SetDataList.
          Curve[] offsets = crv.Offset(plane,offsetDistance,0.01,(CurveOffsetCornerStyle)cornerStyle);

          da.SetDataList(0,offsets);
        }

        /// <summary>
        /// Provides an Icon for the component.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => null;

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("851F9350-8A95-4EBE-8EE1-A6A567974185");
    }
}
