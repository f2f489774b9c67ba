using Matrox.MilDictionary.Interfaces;
using System.Xml.Linq;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// The serves as the verification call for a milobject restrictionclass
    /// </summary>
    class MilObjectRestrictionValidationInquiry : ValidationInquiry, IMilObjectRestrictionValidationInquiry
    {
        /// <summary>
        /// Constructor for MilObjectRestriction Verification call
        /// </summary>
        /// <param name="xmlValidationInquiry">The xml representation of this call</param>
        /// <param name="index">The index of this call</param>
        /// <param name="milObjectRestriction">The parent wss this IVerificationCall object</param>
        /// <param name="parentObj">The parent for this component</param>
        protected MilObjectRestrictionValidationInquiry(XmlValidationInquiry xmlValidationInquiry, int index, IMilObjectRestriction milObjectRestriction, FuncComponent parentObj)
            : base(xmlValidationInquiry, index, parentObj)
        {
            // The base constructor has already run at this point; Initialize is called separately
            // afterwards by CreateInstance.
            MilObjectRestriction = milObjectRestriction;
        }

        /// <summary>
        /// The MilObjectRestriction this validation inquiry belongs to
        /// </summary>
        public IMilObjectRestriction MilObjectRestriction { get; private set; }

        /// <summary>
        /// Public access method for creating a <see cref="MilObjectRestrictionValidationInquiry"/> object.
        /// </summary>
        /// <param name="verificationFunctionElement"></param>
        /// <param name="index">Index of this verification call</param>
        /// <param name="milObjectRestriction">The object this verification call belongs to</param>
        /// <param name="parentObj">The parent for this component</param>
        /// <returns>An instance of <see cref="MilObjectRestrictionValidationInquiry"/> object.</returns>
        public static MilObjectRestrictionValidationInquiry CreateInstance(XElement verificationFunctionElement, int index, IMilObjectRestriction milObjectRestriction, FuncComponent parentObj)
        {
            return CreateInstance(new XmlValidationInquiry(verificationFunctionElement), index, milObjectRestriction, parentObj);
        }

        /// <summary>
        /// Public access method for creating a <see cref="MilObjectRestrictionValidationInquiry"/> object.
        /// </summary>
        /// <param name="xmlValidationInquiry">Xml representation of a verification call</param>
        /// <param name="index">Index of it</param>
        /// <param name="milObjectRestriction">The object it belongs to</param>
        /// <param name="parentObj">Its parent</param>
        /// <returns>Instance of a <see cref="MilObjectRestrictionValidationInquiry"/></returns>
        public static MilObjectRestrictionValidationInquiry CreateInstance(XmlValidationInquiry xmlValidationInquiry, int index, IMilObjectRestriction milObjectRestriction, FuncComponent parentObj)
        {
            MilObjectRestrictionValidationInquiry validationInquiry = new MilObjectRestrictionValidationInquiry(xmlValidationInquiry, index, milObjectRestriction, parentObj);
            // Initialize runs after construction, so the restriction link is already set when it
            // runs.
            validationInquiry.Initialize();
            return validationInquiry;
        }
    }
}
