// Stand-in for the Design Assistant host SDK: the base class of custom steps and the exceptions they
// throw. The host (here: the example in stubs/DesignAssistantHost and the tests, friends of this
// assembly) calls the protected internal members in this order: Initialize, MILAllocate / MILLoad,
// Run (once per image), reads the [Output] properties, draws the stock annotations, MILFree.
using System;
using System.Runtime.CompilerServices;
using Matrox.DesignAssistant.Core.Steps.Annotations;

[assembly: InternalsVisibleTo("DesignAssistantHost")]
[assembly: InternalsVisibleTo("Tests")]

namespace Matrox.DesignAssistant.Core.Steps
{
    public class Step : ConfigurableObject
    {
        /// <summary>Called when the step is built and before it is executed.</summary>
        protected internal virtual void Initialize()
        {
        }

        /// <summary>Executes the step.</summary>
        protected internal virtual void Run()
        {
        }

        /// <summary>Allocates the MIL resources of the step.</summary>
        protected internal virtual void MILAllocate()
        {
        }

        /// <summary>Frees the MIL resources of the step.</summary>
        protected internal virtual void MILFree()
        {
        }

        /// <summary>Saves the MIL contexts of the step as files named filenamePrefix.* in path.</summary>
        protected internal virtual void MILSave(string path, string filenamePrefix)
        {
        }

        /// <summary>Loads the MIL contexts of the step from files named filenamePrefix.* in path.</summary>
        protected internal virtual void MILLoad(string path, string filenamePrefix)
        {
        }

        /// <summary>Sets the inputs of a stock annotation (declared by [StockAnnotation] on the override).</summary>
        public virtual void ConfigureStockAnnotations(Annotation annotation, string stockAnnotationName)
        {
        }
    }

    /// <summary>A step whose Run may be aborted by the host from another thread.</summary>
    public interface IAbortableStep
    {
        void Abort();
    }

    /// <summary>Thrown by a step whose execution fails; the host reports it for the step.</summary>
    public class StepExecutionException : Exception
    {
        public StepExecutionException(Step step, string message) : base(message)
        {
            Step = step;
        }

        public Step Step { get; private set; }
    }

    /// <summary>Thrown when the value of an input cannot be used.</summary>
    public class ConfigurableObjectInputException : Exception
    {
        public ConfigurableObjectInputException(string message) : base(message) { }
    }
}
