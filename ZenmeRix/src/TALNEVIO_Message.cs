/// <summary>
/// One record serves every slot kind; which fields matter depends on type, and the loader sets type
/// only for regular and alert messages.
/// </summary>
public struct TALNEVIO_Message
{
    public string Name;
    public int type;    // 0:float type 1:Regular type 2:emergency
    public string msg_content;  // for regular/emergency type
    public int color;
    public int effect;
    public Variable_Float var_float;    // for float type
    public Variable_Boolean var_bool;   // for bool type
}

public struct Variable_Float
{
    public int width;
    public int precition;
    public float default_value;
}
public struct Variable_Boolean
{
    public int default_value;
    public string ON_Msg;
    public string OFF_Msg;
}
