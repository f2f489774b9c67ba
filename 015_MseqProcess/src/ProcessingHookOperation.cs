using Matrox.TordeTra;

namespace MseqProcess {
    /// <summary>
    /// Defines the possible processing operations.
    /// </summary>
    enum ProcessingHookOperation : int {
        /// <summary>
        /// Defines the display operation which results in the result being displayed on screen.
        /// </summary>
        DISPLAY = 0,
        /// <summary>
        /// Defines the compression operation which results in the result being encoded and saved to a file.
        /// </summary>      
        ENCODE = 1
    }
}
