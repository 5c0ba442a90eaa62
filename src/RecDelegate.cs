namespace RalmeRa
{
    /// <summary>
    /// ComRecが受信した1行（先頭 "D" はデータ行、"S" は状態行）を受け取るデリゲートです。
    /// </summary>
    public delegate void RecDelegate(string line);
}
