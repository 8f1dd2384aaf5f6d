// Stands in for Grasshopper, the host that loads this plug-in inside Rhino: only what offset calls.
using System.Collections;

namespace Grasshopper.Kernel
{
    public enum GH_ParamAccess { item }

    public interface IGH_DataAccess
    {
        bool GetData<T>(int index, ref T destination);
        bool SetDataList(int index, IEnumerable data);
    }

    public abstract class GH_AssemblyInfo
    {
        public abstract string Name { get; }
        public abstract System.Drawing.Bitmap Icon { get; }
        public abstract string Description { get; }
        public abstract Guid Id { get; }
        public abstract string AuthorName { get; }
        public abstract string AuthorContact { get; }
    }

    public abstract class GH_Component
    {
        public GH_InputParamManager Input { get; } = new();

        protected GH_Component(string name, string nickname, string description, string category, string subCategory)
        {
            RegisterInputParams(Input);
            RegisterOutputParams(new());
        }

        protected abstract void RegisterInputParams(GH_InputParamManager pManager);
        protected abstract void RegisterOutputParams(GH_OutputParamManager pManager);
        protected abstract void SolveInstance(IGH_DataAccess da);
        protected abstract System.Drawing.Bitmap Icon { get; }
        public abstract Guid ComponentGuid { get; }

        // Solves once, one item on each input.
        public IEnumerable Solve(params object[] items)
        {
            var access = new DataAccess(items);
            SolveInstance(access);
            return access.Output;
        }

        class DataAccess(object[] items) : IGH_DataAccess
        {
            public IEnumerable Output;
            /// <summary>
            /// Needs the item to already be of type T, so an input of another type gives false;
            /// Grasshopper instead tries to convert the value to T.
            /// </summary>
            public bool GetData<T>(int index, ref T destination) { if (items[index] is not T value) return false; destination = value; return true; }
            /// <summary>
            /// The index is ignored and only the last list set is kept, where Grasshopper fills the
            /// output parameter at that index.
            /// </summary>
            public bool SetDataList(int index, IEnumerable data) { Output = data; return true; }
        }

        public class GH_InputParamManager : List<object>
        {
            public void AddPlaneParameter(string name, string nickname, string description, GH_ParamAccess access) => Add(name);
            public void AddCurveParameter(string name, string nickname, string description, GH_ParamAccess access) => Add(name);
            public void AddNumberParameter(string name, string nickname, string description, GH_ParamAccess access) => Add(name);
            public void AddIntegerParameter(string name, string nickname, string description, GH_ParamAccess access) => Add(new Parameters.Param_Integer());
        }

        public class GH_OutputParamManager : GH_InputParamManager { }
    }
}

namespace Grasshopper.Kernel.Parameters
{
    public class Param_Integer : Dictionary<string, int>
    {
        public void AddNamedValue(string name, int value) => Add(name, value);
    }
}
