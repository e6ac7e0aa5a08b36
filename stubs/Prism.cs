// Stand-in for Prism 4 (Microsoft.Practices.Prism), which no registry serves: only the members that
// this module and its start call, written from those callers.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
        public bool OnDemand { get; set; }
    }
}

namespace Microsoft.Practices.Prism.Events
{
    public interface IEventAggregator
    {
    }

    public class EventAggregator : IEventAggregator
    {
    }
}

namespace Microsoft.Practices.Prism.Logging
{
    public enum Category { Debug }

    public enum Priority { Low }

    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>Writes each entry, with its category and priority, to the writer it is given.</summary>
    public class TextWriterLogger : ILoggerFacade
    {
        public TextWriterLogger(TextWriter writer)
        {
            this.writer = writer;
        }

        public void Log(string message, Category category, Priority priority)
        {
            writer.WriteLine("{0} ({1}): {2}", category, priority, message);
        }

        private readonly TextWriter writer;
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegion
    {
        object GetView(string viewName);
        void Add(object view, string viewName);
        void Activate(object view);
    }

    public interface IRegionManager
    {
        IDictionary<string, IRegion> Regions { get; }
    }

    public class RegionManager : IRegionManager
    {
        public IDictionary<string, IRegion> Regions { get; } = new Dictionary<string, IRegion>();
    }

    /// <summary>
    /// Keeps its views by name (a second view under a held name throws), and the view last
    /// activated for the shell to show.
    /// </summary>
    public class Region : IRegion
    {
        public object ActiveView { get; private set; }

        public object GetView(string viewName)
        {
            object view;
            views.TryGetValue(viewName, out view);
            return view;
        }

        public void Add(object view, string viewName)
        {
            views.Add(viewName, view);
        }

        public void Activate(object view)
        {
            ActiveView = view;
        }

        private readonly Dictionary<string, object> views = new Dictionary<string, object>();
    }
}
