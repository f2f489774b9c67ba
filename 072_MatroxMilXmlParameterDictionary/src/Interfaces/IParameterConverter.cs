using System;
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDatagram;

namespace Matrox.MilXmlParameterDictionary.Interfaces
{
    /// <summary>
    /// Interface for traducing numerical parameters into names
    /// </summary>
    public interface IParameterConverterDriverWithDatagram
    {
        /// <summary>
        /// Translates integer (64 bits) parameter using dectionaries of loaded XML files
        /// </summary>
        /// <param name="functionName">Name of the MIL Function from which parameters arrieres</param>
        /// <param name="datagram">Datagram with list of all the parameters (will contain 1 item only)</param>
        /// <param name="parameterOffset">Offset of the parameter in this datae</param>
        /// <param name="parameterValue">value (addr?) of the argument to trnslate</param>
        /// <param name="translatedStr">out translated string</param>
        /// <returns>the original parameterName looked at and the associated status of the search in the dictionary</returns>
        Matrox.MilDatagram.XMLParamReturnValues TranslateNumericParameter(string functionName,
            Matrox.MilDatagram.M_DEC_PARAM_EXPERT datagram,
            int parameterOffset,
            Int64 parameterValue,
            out string translatedStr);

        /// <summary>
        /// Translates double (amp 64 bits) parameter using dectionaries of loaded XML files
        /// </summary>
        /// <param name="functionName">Name of the MIL Function from which parameters arrieres</param>
        /// <param name="datagram">Datagram with list of all the parameters (will contain 1 item only)</param>
        /// <param name="parameterOffset">Offset of the parameter in this datae</param>
        /// <param name="parameterValue">value (addr?) of the argument to trnslate</param>
        /// <param name="translatedStr">out translated string</param>
        /// <returns>the original parameterName looked at and the associated status of the search in the dictionary</returns>
        Matrox.MilDatagram.XMLParamReturnValues TranslateNumericParameter(string functionName,
            Matrox.MilDatagram.M_DEC_PARAM_EXPERT datagram,
            int parameterOffset,
            double parameterValue,
            out string translatedStr);

        /// <summary>
        /// Returns the offset on which the given parameter depends, if any.
        /// </summary>
        /// <param name="functionName">Name of the MIL Function</param>
        /// <param name="parameterOffset">Offset of the parameter</param>
        /// <returns></returns>
        int? GetDependentOnOffset(string functionName, int parameterOffset);
    }

    /// <summary>
    /// This is the string-driven counterpart of the datagram interface. Parameters arrive as an
    /// IStringParameters list instead of a datagram, and the caller must call Release when finished
    /// with it.
    /// </summary>
    public interface IParameterConverterDriver_IMil
    {
        /// <summary>
        /// Translates integer (64 bits) parameter using dectionaries of loaded XML files
        /// </summary>
        /// <param name="functionParameters">List of parameter from string drive (Not datagram)</param>
        /// <param name="parameterOffset">Offset of the parameter in this datae</param>
        /// <param name="parameterValue">value (addr?) of the argument to trnslate</param>
        /// <param name="translatedStr">out translated string</param>
        /// <returns></returns>
        Matrox.MilDatagram.XMLParamReturnValues TranslateNumericParameter(IStringParameters functionParameters,
            int parameterOffset,
            Int64 parameterValue,
            out string translatedStr);

        /// <summary>
        /// Translates double (amp 64 bits) parameter using dectionaries of loaded XML files
        /// </summary>
        /// <param name="functionParameters">List of parameter from string drive (Not datagram)</param>
        /// <param name="parameterOffset">Offset of the parameter in this datae</param>
        /// <param name="parameterValue">value (addr?) of the argument to trnslate</param>
        /// <param name="translatedStr">out translated string</param>
        /// <returns></returns>
        Matrox.MilDatagram.XMLParamReturnValues TranslateNumericParameter(IStringParameters functionParameters,
            int parameterOffset,
            double parameterValue,
            out string translatedStr);

        /// <summary>
        /// Release this driver.
        /// </summary>
        void Release();
    }

    /// <summary>
    /// Interface to get access from stringDriver: same value whether its traced or replayed.
    /// </summary>
    public interface IStringParameters
    {
        /// <summary>
        /// This name is what the converter uses to pick the function's entry in the loaded XML
        /// dictionaries. It should match the function name used there.
        /// </summary>
        string FunctionName { get; }
        /// <summary>
        /// The index is expected to be in the range 0 to ParameterCount - 1. It lines up with the
        /// parameterOffset passed to the converter methods.
        /// </summary>
        IStringParameter ParameterValue(int index);
        /// <summary>
        /// This count gives the valid index range for ParameterValue.
        /// </summary>
        int ParameterCount { get; }
    }

    /// <summary>
    /// Interface to get the string value of a parameter, wether its traced or replayed
    /// </summary>
    public interface IStringParameter
    {
        /// <summary>
        /// The value is text, whether the call was traced or replayed. A converter has to parse it
        /// before any numeric lookup.
        /// </summary>
        string ParameterValue { get; }
    }
}
