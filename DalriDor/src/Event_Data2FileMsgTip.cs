namespace DalriDor
{
    /// <summary>
    /// 数据文件记录：TipTxt相关的事件
    /// </summary>
    public delegate void Event_Data2FileMsgTip(string Msg, bool Rst);
}
