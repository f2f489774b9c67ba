/*
 * Supplies editor completion suggestions for the arguments of recognized library function calls.
 * On each request it takes the call text around the caret and reads the function name before the
 * first '('. If the dictionary knows that name, it works out which parameter the caret is in and
 * has a CompletionBuilder produce candidate values. Each candidate becomes a completion item that
 * carries the suggestion object, which GetDescriptionAsync reads back to show its tooltip. Any
 * exception is logged and passed to the crash handler, and the request then returns a null
 * context.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Matrox.MilDictionary.Interfaces;
using Microsoft.VisualStudio.Core.Imaging;
using Microsoft.VisualStudio.Imaging;
using Microsoft.VisualStudio.Language.Intellisense.AsyncCompletion;
using Microsoft.VisualStudio.Language.Intellisense.AsyncCompletion.Data;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Adornments;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Operations;

namespace Matrox.MILExtension
{    
    class AsyncCompletionSource : IAsyncCompletionSource
    {
        EditorParser _parser = null;
        /// <summary>
        /// A single static filter is shared by every item from every source instance, so all
        /// suggestions toggle together in the completion filter bar.
        /// </summary>
        static readonly CompletionFilter _milFilter = new CompletionFilter("Suggested MIL Values", "A", MilIconLibrary.MilIcon);
        static ImmutableArray<CompletionFilter> _milFilters = ImmutableArray.Create(_milFilter);

        /// <summary>
        /// The same filter, marked as available and selected; it is used only when suggestions
        /// should be placed first.
        /// </summary>
        static readonly CompletionFilterWithState _milFilterFirst = new CompletionFilterWithState(_milFilter, true, true);
        static ImmutableArray<CompletionFilterWithState> _milFiltersFirst = ImmutableArray.Create(_milFilterFirst);
        /// <summary>
        /// Expert for the most recently handled function, kept between requests so the lookup
        /// repeats only when the function name changes.
        /// </summary>
        IMilFunctionExpert _ifunction = null;
        ITextStructureNavigatorSelectorService StructureNavigatorSelector { get; }

        /// <summary>
        /// Overwritten on every request with the call text found at the trigger point.
        /// </summary>
        private string _textOfInterest = "";

        public AsyncCompletionSource(ITextStructureNavigatorSelectorService structureNavigatorSelector, EditorParser.Languages programmingLanguage)
        {
            StructureNavigatorSelector = structureNavigatorSelector;
            _parser = new EditorParser(programmingLanguage);
        }

        public Task<CompletionContext> GetCompletionContextAsync(IAsyncCompletionSession session, CompletionTrigger trigger, SnapshotPoint triggerLocation, SnapshotSpan applicableToSpan, CancellationToken token)
        {
            var completionItems = ImmutableArray.CreateBuilder<CompletionItem>();
            CompletionContext result = null;

            try
            {
                // Runs on every request, before any of the dictionary lookups below.
                Utilities.InitMILDictionary();

                _textOfInterest = _parser.GetFunctionLine(triggerLocation);

                // Without a '(' there is no function name to cut out; for example, "Foo(a, b"
                // gives the name "Foo".
                if (_textOfInterest != String.Empty && _textOfInterest.Contains('('))
                {
                    var functionName = _textOfInterest.Substring(0, _textOfInterest.IndexOf('('));
                    if (Utilities.FunctionDictionary.IsMilFunction(functionName) == true)
                    {
                        // The cached expert is replaced only when it is missing or belongs to a
                        // different function.
                        if (_ifunction == null || _ifunction?.MilFunctionName != functionName)
                            _ifunction = Utilities.FunctionDictionary.GetFunction_Expert(functionName);

                        var currentParameter = Utilities.DetermineCurrentParameter(_textOfInterest);
                        // Items are built only when a parameter position was found (not -1) and it
                        // does not exceed the function's parameter count.
                        if (currentParameter <= _ifunction.Parameters.Count && currentParameter != -1)
                        {
                            var builder = new CompletionBuilder(_ifunction, currentParameter, _parser);
                            builder.BuildParameterValues(_parser.GetFunctionLine(triggerLocation));

                            foreach (var completion in builder.CompletionList)
                            {
                                // The insertion text serves as both the displayed and the inserted
                                // text, and typed characters are matched against DisplayText; the
                                // sort text is empty.
                                var milCompletionItem = new CompletionItem(completion.InsertionText, this, MilIconLibrary.MilIcon, _milFilters, completion.SuffixText, completion.InsertionText, string.Empty, completion.DisplayText, ImmutableArray<ImageElement>.Empty);
                                // Stores the suggestion under its interface name so
                                // GetDescriptionAsync can find it again for this item.
                                milCompletionItem.Properties.AddProperty(nameof(IMilCompletion), completion);

                                completionItems.Add(milCompletionItem);
                            }

                            // The stateful filter is passed only when there is at least one item
                            // and the setting asks for these suggestions first.
                            if (completionItems.Count != 0 && Utilities.PlaceMILCompletionListFirst == true)
                                result = new CompletionContext(completionItems.ToImmutable(), _milFiltersFirst);
                            else
                                result = new CompletionContext(completionItems.ToImmutable());

                            Logger.Log(string.Format("GetCompletionContextAsync: Function: '{0}' Parameter: {1} Suggestions count: {2}", _ifunction.MilFunctionName, currentParameter, builder.CompletionList.Count));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e.Message);
                CrashHandler.HandleCrash(e, null);
            }
            // Stays null when the name is not recognized, the parameter is out of range, or an
            // exception was caught.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Joins the session unless the trigger is a digit, a newline, a deletion or a backspace.
        /// </summary>
        public CompletionStartData InitializeCompletion(CompletionTrigger trigger, SnapshotPoint triggerLocation, CancellationToken token)
        { 
            //this disables auto mode for the supported intellisense restricted context       
            if (char.IsNumber(trigger.Character) || trigger.Character == '\n' || trigger.Reason == CompletionTriggerReason.Deletion || trigger.Reason == CompletionTriggerReason.Backspace)
                return CompletionStartData.DoesNotParticipateInCompletion;
            else
                return CompletionStartData.ParticipatesInCompletionIfAny;
        }

        /// <summary>
        /// Returns the description of the suggestion stored on the item, or null when the item has
        /// no stored suggestion.
        /// </summary>
        public Task<object> GetDescriptionAsync(IAsyncCompletionSession session, CompletionItem item, CancellationToken token)
        {
            if(item.Properties.TryGetProperty(nameof(IMilCompletion), out IMilCompletion completion))
                return Task.FromResult<object>(completion.Description);

            return Task.FromResult<object>(null);
        }
    }
}
