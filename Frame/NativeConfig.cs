/*
 * Loads an XML file of recorded cases from a fixed folder under the application start path and
 * indexes each root/moudles/case element in a two-level dictionary: the outer key joins the case's
 * type and formTitle with "#", and the inner key is its title. Every edit changes the in-memory
 * XmlDocument, saves the whole document back to the same path, and then rebuilds the index through
 * loadConfig, so later getXmlNode lookups see the new or renamed nodes. Readers turn the story
 * elements under a case's step element into NativeVo objects. Static helpers derive the same
 * type#formTitle key from a live WinForms control and find the focused control through the Win32
 * GetFocus call. One shared instance is created lazily by getInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Drawing;
using Frame;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Frame
{
	public class NativeConfig
	{
        public static bool is_确定菜单=false;
        /// <summary>
        /// Attribute names of the config XML. The methods below spell the same names as literal
        /// strings, so renaming an attribute means changing both the constant and those literals.
        /// </summary>
        public const string title = "title";
        public const string type = "type";
        public const string formTitle = "formTitle";
        public const string step_contrlName = "contrlName";
        public const string step_contrlType = "contrlType";
        public const string step_type = "type";
        public const string step_formTitle = "formTitle";
        public const string step_colName = "colName";
        public const string step_description_showTime = "showTime";
        public const string step_description = "description";
        public const string step_setValue_property = "property";
        public const string step_setValue_value = "value";
        public const string setp_event_eventType = "eventType";
        public const string setp_event_isEndEvent = "isEndEvent";
         

        /// <summary>
        /// Outer key is getkey(type, formTitle), inner key is the case title, and the value is the
        /// case element itself. It is cleared and rebuilt by loadConfig after every save, so it
        /// only mirrors configXml and is never edited directly.
        /// </summary>
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary;
        private string configPath;
        private static NativeConfig _nativeConfig;
        /// <summary>
        /// The live document that all edits mutate. Each save writes the whole document, not just
        /// the changed case.
        /// </summary>
        private XmlDocument configXml;
        public static string str_当前菜单名称 = "";
        public static string moudle_formTitle;
        public static string moudle_type;
        public static Control currentFormControl;
        public static Point formShowLoaction;
        public static bool is_启用 = false;

        /// <summary>
        /// Win32 call that returns the handle of the window with keyboard focus for the calling
        /// thread's message queue, or zero when none has focus.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();


        /// <summary>
        /// The path is built by plain concatenation with a backslash. loadConfig runs here, so the
        /// index is filled before the first lookup. If the file does not exist, configXml stays
        /// empty.
        /// </summary>
        private NativeConfig()
        {
            configXml = new XmlDocument();
            menu_dictonary =new Dictionary<string,Dictionary<string,XmlNode>>();
            configPath = global::Frame.global_Set.AppStartPath + @"\SYEMconfig\native_record.config";
            loadConfig();
        }

        /// <summary>
        /// The first call pays for reading and indexing the file. Later calls return the same
        /// object without reloading from disk.
        /// </summary>
        public static NativeConfig getInstance()
        {
            if (_nativeConfig == null)
            {
                _nativeConfig = new NativeConfig();
            }
            return _nativeConfig;
        }

        /// <summary>
        /// Called only to force the first getInstance call and its file load. Once the instance
        /// exists, calling it again does not reread the file.
        /// </summary>
        public static void Load_配置文件()
        {
            NativeConfig nativeConfig = NativeConfig.getInstance();
        }

        

        /// <summary>
        /// Clearing first makes deleted or renamed cases disappear from the index. With no file on
        /// disk, the index stays empty and configXml is left as it was, so on the first load there
        /// is no root/moudles node for the editing methods to find.
        /// </summary>
        private void loadConfig()
        {
            menu_dictonary.Clear();
            if (File.Exists(configPath))
            {
                configXml.Load(configPath);
                foreach (XmlNode caseNodes in configXml.SelectNodes("root/moudles/case"))
                {
                    // Each root/moudles/case element is indexed by its own type, formTitle and title
                    // attributes. If any of the three is absent, reading it throws a
                    // NullReferenceException.
                    string key = getkey(caseNodes.Attributes["type"].Value, caseNodes.Attributes["formTitle"].Value);
                    // A fresh inner dictionary is built for every case, but it is stored only when
                    // its key is seen for the first time. Otherwise the case is added to the
                    // existing inner dictionary.
                    Dictionary<string, XmlNode> singleMoudleDictonary = new Dictionary<string, XmlNode>();
                    singleMoudleDictonary.Add(caseNodes.Attributes["title"].Value, caseNodes);
                    if (menu_dictonary.ContainsKey(key))
                    {
                        // Dictionary.Add throws ArgumentException when two cases share the same
                        // type, formTitle and title, so such a file cannot be loaded.
                        menu_dictonary[key].Add(caseNodes.Attributes["title"].Value, caseNodes);
                    }
                    else
                    {
                        menu_dictonary.Add(key, singleMoudleDictonary);
                    }
                }
            }
        }

        /// <summary>
        /// Scans the case elements in the XML itself rather than the index and removes the first
        /// case whose title, type and formTitle all match. It returns false when nothing matches. A
        /// case missing any of the three attributes throws while being compared.
        /// </summary>
        public bool delMoudle(String type, String formTitle, String title)
        {
            XmlNode xmlNode = getMoudlesXmlNode();
            XmlNodeList nodeLists = xmlNode.SelectNodes("case");

            if (nodeLists.Count > 0)
            {
                foreach (XmlNode node in nodeLists)
                {
                    if (node.Attributes["title"].Value.Equals(title) && node.Attributes["type"].Value.Equals(type) && node.Attributes["formTitle"].Value.Equals(formTitle))
                    {
                        // Returning right after the removal means the node list is not walked
                        // again once it has changed.
                        node.ParentNode.RemoveChild(node);
                        configXml.Save(configPath);
                        this.loadConfig();
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
            return false;

        }

        /// <summary>
        /// The case is found through the index, so an unknown key or title throws
        /// KeyNotFoundException. A story matches on contrlName, type, formTitle and colName, where
        /// a missing colName attribute counts as "". A NativeVo whose colName is null therefore
        /// matches no story. Unlike delMoudle, the loop goes on after a removal.
        /// </summary>
        public bool delStep(String type, String formTitle, String title,NativeVo nv)
        {
            XmlNode xmlNode = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nodeLists = xmlNode.SelectNodes("step/story");
            if (nodeLists.Count == 0)
            {
                return false;
            }
            bool returnValue = false;
            foreach (XmlNode node in nodeLists)
            {
                String colName = node.Attributes["colName"]==null?"":node.Attributes["colName"].Value;
                if (node.Attributes["contrlName"].Value.Equals(nv.contrlName)&&node.Attributes["type"].Value.Equals(nv.type)
                    &&node.Attributes["formTitle"].Value.Equals(nv.formTitle)&&colName.Equals(nv.colName))
                {
                    //删除步骤
                    switch (nv.getStepType())
                    {
                        // A matching story is removed only when it holds the child element of the
                        // requested step kind, so a description step and a click step on the same
                        // control are kept apart.
                        case StepType.Description:
                            if (node.SelectNodes("description").Count > 0)
                            {
                                node.ParentNode.RemoveChild(node);
                                returnValue = true;
                            }
                            break;
                        case StepType.SetValue:
                            if (node.SelectNodes("setValue").Count > 0)
                            {
                                node.ParentNode.RemoveChild(node);
                                returnValue = true;
                            }
                            break;
                        case StepType.Click:
                            if (node.SelectNodes("event").Count > 0)
                            {
                                node.ParentNode.RemoveChild(node);
                                returnValue = true;
                            }
                            break;
                    }
                }
            }
            // The document is saved and reloaded even when nothing was removed.
            configXml.Save(configPath);
            loadConfig();
            return returnValue;
        }

        /// <summary>
        /// New stories go into the case's first step element, which is created on demand. If the
        /// step kind has no case below, the method returns false without saving, but a step element
        /// created here stays in the in-memory document until some later save.
        /// </summary>
        public bool addStep(String type, String formTitle, String title, NativeVo nv)
        {
            XmlNode moudelXmlNode = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nodeLists = moudelXmlNode.SelectNodes("step");
            XmlNode storyXmlNode,stepNode,description_or_setValue;
            if (nodeLists.Count == 0)
            {
                stepNode = configXml.CreateElement("step");
                moudelXmlNode.AppendChild(stepNode);
            }
            else
            {
                stepNode = nodeLists[0];
            }
            storyXmlNode = configXml.CreateElement("story");
            storyXmlNode.Attributes.Append(CreateAttribute(storyXmlNode, "contrlName", nv.contrlName));
            storyXmlNode.Attributes.Append(CreateAttribute(storyXmlNode, "type", nv.type));
            storyXmlNode.Attributes.Append(CreateAttribute(storyXmlNode, "formTitle", nv.formTitle));
            storyXmlNode.Attributes.Append(CreateAttribute(storyXmlNode, "contrlType", nv.contrlType));
            // colName is written only when non-empty. getNativeVoList reads a missing colName back
            // as "", and getStepColName reads it back as null.
            if (nv.colName != null && !nv.colName.Equals(""))
            {
                storyXmlNode.Attributes.Append(CreateAttribute(storyXmlNode, "colName", nv.colName));
            }
            description_or_setValue = null;
            switch (nv.getStepType())
            {
                case StepType.Description:
                    description_or_setValue = configXml.CreateElement("description");
                    // The show time is stored in its string form. getDescriptionShowTime reads it
                    // back and falls back to 100 when the attribute is absent.
                    description_or_setValue.Attributes.Append(CreateAttribute(description_or_setValue, "showTime", nv.description_showTime.ToString()));
                    description_or_setValue.InnerText = nv.description_showMessage;
                    break;
                case StepType.SetValue:
                    description_or_setValue = configXml.CreateElement("setValue");
                    description_or_setValue.Attributes.Append(CreateAttribute(description_or_setValue, "property", nv.setValue_property));
                    description_or_setValue.Attributes.Append(CreateAttribute(description_or_setValue, "value", nv.setValue_value));
                    break;
                case StepType.Click:
                    description_or_setValue = configXml.CreateElement("event");
                    description_or_setValue.Attributes.Append(CreateAttribute(description_or_setValue, "eventType", nv.event_eventType));
                    break;
            }
            // This path is taken for any step kind other than Description, SetValue or Click.
            if (description_or_setValue == null)
            {
                return false;
            }
            storyXmlNode.AppendChild(description_or_setValue);
            stepNode.AppendChild(storyXmlNode);

            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /// <summary>
        /// Matches stories the same way delStep does. For a Description step it rewrites both
        /// showTime and the text. For a SetValue step it rewrites only value and leaves property
        /// unchanged. No Click branch exists, so click steps always return false. A matched
        /// description without a showTime attribute, or a setValue without value, throws.
        /// </summary>
        public bool updateStep(String type, String formTitle, String title, NativeVo nv)
        {
            XmlNode moudelXmlNode = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nodeLists = moudelXmlNode.SelectNodes("step/story");
            if (nodeLists.Count == 0)
            {
                return false;
            }
            bool returnValue = false;
            foreach (XmlNode node in nodeLists)
            {
                String colName = node.Attributes["colName"] == null ? "" : node.Attributes["colName"].Value;
                if (node.Attributes["contrlName"].Value.Equals(nv.contrlName) && node.Attributes["type"].Value.Equals(nv.type)
                    && node.Attributes["formTitle"].Value.Equals(nv.formTitle) && colName.Equals(nv.colName))
                {
                    switch (nv.getStepType())
                    {
                        case StepType.Description:
                            XmlNodeList descriptionLists = node.SelectNodes("description");
                            if (descriptionLists.Count > 0)
                            {
                                XmlNode descriptionNode = descriptionLists[0];
                                descriptionNode.Attributes["showTime"].Value = nv.description_showTime.ToString();
                                descriptionNode.InnerText = nv.description_showMessage;
                                returnValue = true;
                            }
                            break;
                        case StepType.SetValue:
                            XmlNodeList setValueLists = node.SelectNodes("setValue");
                            if (setValueLists.Count > 0)
                            {
                                XmlNode setValueNode = setValueLists[0];
                                setValueNode.Attributes["value"].Value = nv.setValue_value;
                                returnValue = true;
                            }
                            break;
                    }
                }
            }
            // The file is saved and the index rebuilt only when at least one story was changed.
            if (returnValue)
            {         
                configXml.Save(configPath);
                loadConfig();
                return true;
            }
            else
            {
                return false;
            }
             
        }

        /// <summary>
        /// Does not check for an existing case. When a case with the same type, formTitle and title
        /// is already present, the save succeeds but the following loadConfig throws on the
        /// duplicate, so callers can use isHaveMenu(title, formTitle, type) first.
        /// </summary>
        public bool createMoudle(String type, String formTitlte, String title)
        {
            XmlNode moudelXmlNode;
            moudelXmlNode = configXml.CreateElement("case");
            moudelXmlNode.Attributes.Append(CreateAttribute(moudelXmlNode, "title", title));
            moudelXmlNode.Attributes.Append(CreateAttribute(moudelXmlNode, "formTitle", formTitlte));
            moudelXmlNode.Attributes.Append(CreateAttribute(moudelXmlNode, "type", type));
            getMoudlesXmlNode().AppendChild(moudelXmlNode);

            configXml.Save(configPath);
            loadConfig();
            return true;
        }


        /// <summary>
        /// Renames only the first case that matches. If newTitle collides with another case under
        /// the same type and formTitle, the file is saved and loadConfig then throws on the
        /// duplicate.
        /// </summary>
        public bool updateMoudleTitlte(String type, String formTitle, String oldTitle, String newTitle)
        {
            XmlNodeList nodeLists = getMoudlesXmlNode().SelectNodes("case");
            if(nodeLists.Count>0)
            {
                foreach (XmlNode node in nodeLists)
                {
                    if (node.Attributes["title"].Value.Equals(oldTitle) && node.Attributes["type"].Value.Equals(type) && node.Attributes["formTitle"].Value.Equals(formTitle))
                    {
                        node.Attributes["title"].Value=newTitle;
                        configXml.Save(configPath);
                        this.loadConfig();
                        return true;
                    }
                }
            }
            return false;
        }


        


        /// <summary>
        /// SetNamedItem already attaches the attribute to node. Appending the returned attribute
        /// again through the callers' Attributes.Append therefore still leaves a single attribute
        /// of that name. Any exception is swallowed and null is returned.
        /// </summary>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                XmlDocument doc = node.OwnerDocument;
                XmlAttribute attr;
                attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (Exception  e)
            {
                String ss = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Example: type "Frame.FrmA" and formTitle "Orders" give "Frame.FrmA#Orders". The static
        /// getKey builds the same form from a control.
        /// </summary>
        public String getkey(String type, String formTitle)
        {
            return type + "#" + formTitle;
        }

        /// <summary>
        /// Builds one NativeVo per story of the step element. Any missing contrlName, type, formTitle or
        /// contrlType attribute throws. The values for the other step kinds fall back to "" or 100.
        /// </summary>
        public List<NativeVo> getNativeVoList(String key, String title)
        {
            List<NativeVo> nativeVoLists = new List<NativeVo>();
            XmlNode node = getXmlNode(key,title);
            NativeVo nativeVo;
            XmlNodeList nodeLists= node.SelectNodes("step/story");
            foreach (XmlNode step in nodeLists)
            {
                nativeVo = new NativeVo();
                nativeVo.contrlName= step.Attributes["contrlName"].Value;
                nativeVo.type = step.Attributes["type"].Value;
                nativeVo.formTitle = step.Attributes["formTitle"].Value;
                nativeVo.colName = step.Attributes["colName"] == null ? "" : step.Attributes["colName"].Value;
                nativeVo.description_showMessage = getStepDescription(step);
                nativeVo.description_showTime =getDescriptionShowTime(step);
                nativeVo.setValue_property = getSetValueProperty(step);
                nativeVo.setValue_value = getSetValueValue(step);
                nativeVo.event_eventType = getEventType(step);
                nativeVo.contrlType = step.Attributes["contrlType"].Value;
                nativeVoLists.Add(nativeVo);
            }
            return nativeVoLists;
        }

        /// <summary>
        /// Reads the XML directly instead of the index. Note the parameter order, with title first,
        /// differs from getkey and createMoudle.
        /// </summary>
        public bool isHaveMenu(String title, String formTitle, String type)
        {
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList nodeLists = node.SelectNodes("case");
            if (nodeLists.Count > 0)
            {
                foreach (XmlNode caseNode in nodeLists)
                {
                    if (caseNode.Attributes["title"].Value.Equals(title) && caseNode.Attributes["type"].Value.Equals(type) && caseNode.Attributes["formTitle"].Value.Equals(formTitle))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the matching case has at least one step element, even when that
        /// element holds no story.
        /// </summary>
        public bool isHaveStep(String title, String ft,String type)
        {
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList nodeLists = node.SelectNodes("case");
            if (nodeLists.Count > 0)
            {
                foreach (XmlNode caseNode in nodeLists)
                {
                    if (caseNode.Attributes["title"].Value.Equals(title) && caseNode.Attributes["type"].Value.Equals(type) && caseNode.Attributes["formTitle"].Value.Equals(ft))
                    {
                        if (caseNode.SelectNodes("step").Count != 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Checks only type#formTitle in the index, so it is true when any case exists for that
        /// form, whatever its title.
        /// </summary>
        public bool isHaveMenu(String key)
        {
            return menu_dictonary.ContainsKey(key);
        }

        /// <summary>
        /// Returns the case titles stored under key in the dictionary's enumeration order. An
        /// unknown key gives an empty list rather than an error.
        /// </summary>
        public List<String> getMenutItems(String key)
        {
            List<String> returnValues = new List<string>();
            if (menu_dictonary.ContainsKey(key))
            {
                if (menu_dictonary[key].Keys.Count != 0)
                {
                    foreach (String caseTitle in menu_dictonary[key].Keys)
                    {
                        returnValues.Add(caseTitle);
                    }
                }
            }
            return returnValues;
        }

        /// <summary>
        /// XmlNodeList's indexer returns null when the list is empty, so this yields null when the
        /// document has no root/moudles element.
        /// </summary>
        private XmlNode getMoudlesXmlNode()
        {
            return configXml.SelectNodes("root/moudles")[0];
        }

        /// <summary>
        /// Both lookups use the Dictionary indexer, so an unknown key or title throws
        /// KeyNotFoundException rather than returning null.
        /// </summary>
        public XmlNode getXmlNode(String key, String title)
        {
            Dictionary<String, XmlNode> caseLists = menu_dictonary[key];
            return caseLists[title];
        }


        public String getStepControlName(XmlNode xmlNode)
        {
            return xmlNode.Attributes["contrlName"].Value;
        }

        /// <summary>
        /// Returns null for a missing colName, whereas getNativeVoList stores "" in that case.
        /// </summary>
        public String getStepColName(XmlNode xmlNode)
        {
            if (xmlNode.Attributes["colName"] == null)
            {
                return null;
            }
            return xmlNode.Attributes["colName"].Value;
        }

        /// <summary>
        /// Example: a story whose description has no showTime attribute gives 100, as does a story
        /// with no description at all.
        /// </summary>
        public int getDescriptionShowTime(XmlNode xmlNode)
        {
            XmlNodeList nodeList = xmlNode.SelectNodes("description");
            if (nodeList.Count == 0)
            {
                return 100;
            }
            if (nodeList[0].Attributes["showTime"] == null)
            {
                return 100;
            }
            return DataType.strToInt(nodeList[0].Attributes["showTime"].Value);
        }
        /// <summary>
        /// A description element with empty text counts as no description, even when it carries a
        /// showTime.
        /// </summary>
        public bool isDescription(XmlNode xmlNode)
        {
            XmlNodeList nodeList = xmlNode.SelectNodes("description");
            if (nodeList.Count == 0)
            {
                return false;
            }
            if(nodeList[0].InnerText.Equals(""))
            {
                return false;
            }
            return true;
        }
      
        public String getStepDescription(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("description").Count == 0)
            {
                return "";
            }
            return xmlNode.SelectNodes("description")[0].InnerText;
        }

        public bool isSetValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("setValue").Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool isEvent(XmlNode xmlNode)
        { 
            if(xmlNode.SelectNodes("event").Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns "" when there is no event child. An event element without eventType throws.
        /// </summary>
        public String getEventType(XmlNode xmlNode)
        {
            if(xmlNode.SelectNodes("event").Count==0)
            {
                return "";
            }
            return xmlNode.SelectNodes("event")[0].Attributes["eventType"].Value;
        }

        /// <summary>
        /// Reads the first event child without checking that one exists, so callers must check
        /// isEvent first. Boolean.Parse accepts "true" or "false" in any letter case and throws
        /// FormatException for other text. A missing isEndEvent means false.
        /// </summary>
        public Boolean getIsEndEvent(XmlNode xmlNode) 
        {
            if (xmlNode.SelectNodes("event")[0].Attributes["isEndEvent"] == null)
            {
                return false;
            }
            return Boolean.Parse(xmlNode.SelectNodes("event")[0].Attributes["isEndEvent"].Value);
        }

        public String getSetValueProperty(XmlNode xmlNode) 
        {
            if (xmlNode.SelectNodes("setValue").Count == 0)
            {
                return "";
            }
            // Returns the property of the first setValue child only. A setValue element without
            // that attribute throws.
            return xmlNode.SelectNodes("setValue")[0].Attributes["property"].Value;
        }

        public String getSetValueValue(XmlNode xmlNode) 
        {
            if (xmlNode.SelectNodes("setValue").Count == 0)
            {
                return "";
            }
            return xmlNode.SelectNodes("setValue")[0].Attributes["value"].Value;
        }

       
        /// <summary>
        /// Control.FindForm returns the Form that contains c, or null when c is not on a form.
        /// </summary>
        public static Control getCurrentForm(Control c)
        {
            return c.FindForm();
        }

        /// <summary>
        /// Example: a control with empty Text inside a panel on a form titled "Orders" gives
        /// "Orders". It gives "" when Text is empty and there is no grandparent.
        /// </summary>
        public static String getFormTitle(Control formControl)
        {
            if (!formControl.Text.Equals(""))
            {
                return formControl.Text;
            }
            if (formControl.Parent == null)
            {
                return "";
            }
            if (formControl.Parent.Parent == null)
            {
                return "";
            }
            return formControl.Parent.Parent.Text;
        }

        public static String getKey(Control formControl)
        {
            if(formControl==null)
            {
                return "";
            }
            // GetType().ToString() gives the full type name, namespace included, so keys change if
            // the form class is moved or renamed.
            String returnValue = formControl.GetType().ToString();
            // The cast throws InvalidCastException for any control that is not a FrmBaseFrame, so
            // only such forms can be passed in.
            FrmBaseFrame frameDesignForm = (FrmBaseFrame)formControl;

            return NativeConfig.getInstance().getkey(returnValue, getFormTitle(formControl));
        }

        /// <summary>
        /// Returns null when nothing has focus or when the focused handle does not belong to a .NET
        /// Control, such as a native child window.
        /// </summary>
        public static Control GetFocusedControl()
        {
            Control focusedControl = null;
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
            {
                focusedControl = Control.FromHandle(focusedHandle);
            }
            return focusedControl;
        }

        
    }
}
