/*
 * Plain data holders for named variables and counters, stored with every property as an XML
 * attribute and every value kept as a string; a counter is a variable with an added Step.
 */
using System;
using System.Xml.Serialization;

namespace Customized_Panel.MainView.Both
{
    #region ***Var***

    [Serializable]
    public class VarStructure
    {
        #region ***Attributes***

        [XmlAttribute]
        public String Var { get; set; }
        [XmlAttribute]
        public String Value { get; set; }
        [XmlAttribute]
        public String Description { get; set; }
        #endregion ***Attributes***

        #region ***Function***
        /// <summary>
        /// Parameterless constructors let XmlSerializer create instances before it sets the
        /// attributes.
        /// </summary>
        public VarStructure()
        {
        }
        
        public VarStructure(String var, String value, String description)
        {
            Var = var;
            Value = value;
            Description = description;
        }
        #endregion ***Function***

    }
    #endregion ***Var***

    #region ***Counter***

    [Serializable]
    public class CounterStructure : VarStructure
    {
        #region ***Attributes***

        [XmlAttribute]
        public String Step { get; set; }
        #endregion ***Attributes***

        #region ***Function***
        public CounterStructure():base()
        {
        }
        
        /// <summary>
        /// Implicitly runs the base parameterless constructor, then sets all four properties,
        /// including the three inherited ones.
        /// </summary>
        public CounterStructure(String var, String value, String step, String description)
        {
            Var = var;
            Value = value;
            Step = step;
            Description = description;
        }
        #endregion ***Function***

    }
    #endregion ***Counter***

}
