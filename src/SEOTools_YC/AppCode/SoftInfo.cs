/*
 * Holds process-wide settings as mutable statics. SetForm_Load copies PCount, RedCount and
 * LastCount into its text boxes, and btn_save_Click writes them back. CheckRule.CheckRed reads
 * RedCount, YCRedCount and YCDefaultCount on each call, so a saved change takes effect at the next
 * check. Baidu is a full results-page template whose {SEO_TITLE} and {SEO_CONTENT} placeholders
 * mark where a title and result markup go.
 */
namespace SEOTools_YC.AppCode
{
    /// <summary>
    /// Every field is public static and not readonly, so any code may change it, with no locking
    /// between readers and writers. SetForm edits only PCount, RedCount and LastCount. The YC pair
    /// works only while YCDefaultCount stays at or below YCRedCount: with 8 and 15, a first
    /// highlight of 8 to 14 counts as min. If YCDefaultCount were raised above YCRedCount, any
    /// length passing it would already pass YCRedCount, so CheckRed could never count a min block.
    /// </summary>
    class SoftInfo
    {
        /// <summary>
        /// 软件类型:public标准版,pro专业版
        /// </summary>
        public static string VerType = "public";
        /// <summary>
        /// 软件版本:v1.0
        /// </summary>
        public static string VerCode = "v1.0";
        /// <summary>
        /// 软件名称
        /// </summary>
        public static string SoftName = "meltevik";
        /// <summary>
        /// 开发商
        /// </summary>
        public static string DevelopmentCompany = "dralavex";
        /// <summary>
        /// 搜索最大字数限制
        /// </summary>
        public static int PCount = 38;
        /// <summary>
        /// 飘红最低字数
        /// </summary>
        public static int RedCount = 10;
        /// <summary>
        /// 飘红默认最低字数
        /// </summary>
        public static int YCDefaultCount = 8;
        /// <summary>
        /// 飘红高亮最低字数
        /// </summary>
        public static int YCRedCount = 15;
        /// <summary>
        /// 最后一段最低字数
        /// </summary>
        public static int LastCount = 20;

        /// <summary>
        /// 百度页面内容
        /// </summary>
        public static string Baidu = @"<html><head><meta http-equiv='content-type' content='text/html;charset=utf-8'><title>{SEO_TITLE}_百度搜索</title><style>body{color:#000;background:#fff;padding:6px 0 0;margin:0;position:relative}body,th,td,.p1,.p2{font-family:arial}p,form,ol,ul,li,dl,dt,dd,h3{margin:0;padding:0;list-style:none}table,img{border:0}td{font-size:9pt;line-height:18px}em{font-style:normal;color:#cc0000}a em{text-decoration:underline}cite{font-style:normal;color:#008000}.m,a.m{color:#666}a.m:visited{color:#606}.g,a.g{color:#008000}.c{color:#77c}.f14{font-size:14px}.f10{font-size:10.5pt}.f16{font-size:16px}#u,#head,#tool,#search,#foot{font-size:12px}.p1{line-height:120%;margin-left:-12pt}.p2{width:100%;line-height:120%;margin-left:-12pt}#out{_margin-left:880px;_zoom:1}#in{_position:relative;_float:left;_margin-left:-880px}#wrapper{min-width:700px;_zoom:1}#container{padding-left:20px}.container_s{width:967px}.container_l{width:550px}#content_left{width:550px}#content_right{border-left:1px solid #e1e1e1;float:right}.container_s #content_right{width:281px}.container_l #content_right{width:451px}#u{color:#999;white-space:nowrap;position:absolute;right:10px;top:4px;_top:0;z-index:299}#u a{color:#00c;margin:0 5px}#u .reg{margin:0}#u .last{margin-right:0}#u .un{font-weight:bold;padding-right:11px;margin-right:5px;background:url(http://www.baidu.com/cache/global/img/bg-1.1.0.png) no-repeat right -195px}#u ul{width:100%;background:#fff;border:1px solid #9b9b9b}#u li{height:25px}#u li a{width:100%;height:25px;line-height:25px;display:block;text-align:left;text-decoration:none;text-indent:6px;margin:0;filter:none}#u li a:hover{background:#ebebeb}#u li.nl{border-top:1px solid #ebebeb}#userMenu{width:64px;position:absolute;right:7px;_right:2px;top:15px;top:14px\9;*top:15px;padding-top:4px;display:none;*background:#fff}#user{position:relative;display:inline-block}#head{padding-left:20px}.fm{clear:both;position:relative;z-index:297}.nv a,.nv b,.btn,.shouji{margin-left:22px}#tb_mr{color:#00c;cursor:pointer;position:relative;z-index:298}#tb_mr b{font-weight:normal;text-decoration:underline}#tb_mr small{font-size:11px}#page{font:14px simsun;white-space:nowrap}.f{line-height:115%;*line-height:120%;font-size:100%;width:33.7em;word-break:break-all;word-wrap:break-word}.h{margin-left:8px;width:100%}.r{word-break:break-all;cursor:hand;width:238px}.t{font-weight:normal;font-size:medium}.pl{padding-left:3px;height:8px;padding-right:2px;font-size:14px}.mo,a.mo:link,a.mo:visited{color:#666;font-size:100%;line-height:10px}.htb{margin-bottom:5px}.jc a{color:#cc0000}a font[size='3'] font,font[size='3'] a font{text-decoration:underline}div.blog,div.bbs{color:#707070;padding-top:3px}.result{width:33.7em;table-layout:fixed}.result-op .f{word-wrap:normal}.nums{font-size:12px;color:#999}.map_1{width:30em;font-size:80%;line-height:145%}.map_2{width:25em;font-size:80%;line-height:145%}.favurl{background-repeat:no-repeat;background-position:0 1px;padding-left:20px}.dan_tip{font-size:12px;margin-top:4px}.unsafe_txttip_o{cursor:pointer;display:inline-block;margin-right:4px;height:18px;line-height:16px;*line-height:19px;font-size:12px;color:#e10602;background:url('http://www.baidu.com/cache/global/img/bg-1.0.15.png') no-repeat left -762px;padding-left:18px;width:31px}.dan_tip a{color:#b95b07}#more,#u ul,#mMenu,.msg_holder{box-shadow:1px 1px 2px #ccc;-moz-box-shadow:1px 1px 2px #ccc;-webkit-box-shadow:1px 1px 2px #ccc;filter:progid:DXImageTransform.Microsoft.Shadow(Strength=2,Direction=135,Color='#cccccc')}.hit_top{background:url('http://www.baidu.com/cache/global/img/bg-1.1.0.png') no-repeat left -619px;padding-left:20px;line-height:18px;margin:0 15px 10px 0;width:516px}.hit_top_01{background:0;padding-left:0;*line-height:20px;width:33.7em}.hit_top_01 i{display:inline-block;background:url('http://www.baidu.com/cache/global/img/bg-1.1.0.png') no-repeat left -446px;width:16px;height:16px;vertical-align:-3px;margin-right:3px;*vertical-align:1px;_vertical-align:2px}.f a font[size='3'] font,.f font[size='-1'] a font{text-decoration:underline}h3 a font{text-decoration:underline}.c-title{font-weight:normal;font-size:16px}.c-title-size{font-size:16px}.c-abstract{font-size:13px}.c-abstract-size{font-size:13px}.c-showurl{color:#008000;font-size:13px}.c-showurl-color{color:#008000}.c-cache-color{color:#666}.c-lightblue{color:#77C}.c-highlight-color{color:#C00}.c-clearfix:after{content:'.';display:block;height:0;clear:both;visibility:hidden}.c-clearfix{zoom:1}.c-wrap{word-break:break-all;word-wrap:break-word}.icp_info{color:#666;margin-top:3px}.icp_info span{width:11px;height:13px;display:inline-block;background:url(http://www.baidu.com/cache/global/img/bg-1.1.0.png) -28px -223px;margin-right:5px;vertical-align:-2px;*vertical-align:2px}.icon-gw{background:url('http://www.baidu.com/cache/global/img/bg-1.0.15.png') no-repeat left -793px;vertical-align:middle;height:18px;*height:17px;*padding-top:1px;line-height:16px;*margin:4px 0 0 0;padding-left:18px;width:31px;font-size:12px;overflow:hidden;display:inline-block;color:#00c}#con-at{margin-bottom:15px}#con-ar{padding-left:10px;margin-bottom:40px}#con-at .result-op{margin-bottom:15px;font-size:13px;line-height:1.52em}#con-ar .result-op{margin-bottom:28px;font-size:13px;line-height:1.52em}#content_left .result-op,#content_left .result{margin-bottom:18px}</style><style type='text/css'>.likenums{margin-left:10px;color:red}.likenum {position:relative;display:inline-block;top:0;height:14px;width:90px;vertical-align:top;*vertical-align:baseline;_height:15px}.likebox, .likepre, .likesuf{display:inline-block;height:16px;overflow-y:hidden;background:url(http://s1.bdstatic.com/r/www/cache/like/img/likeicon-1.0.png);}.likebox {background-position:0 -19px;background-repeat:repeat-x;left:10px;position:absolute;top:1px;*top:0}.likepre, .likesuf, .liketext{overflow:hidden;float:left;cursor:default}.liketext {color:#2979A1;font-family:Arial,宋体;line-height:16px;font-size:11px;width:30px;text-align:center}.liketext_min {width:35px}.liketext_max {width:55px}.likepre {width:20px}.likesuf {width:3px;background-position:-32px 0}.floatTip{display:none;font-size:13px;position:absolute;background-color:#ffffff;z-index:1000;width:400px;}#floatTipCon{top:4px;position:absolute;border:1px solid #ccc;background:#fff;padding:10px;box-shadow:1px 1px 2px #ccc;-moz-box-shadow:1px 1px 2px #ccc;-webkit-box-shadow:1px 1px 2px #ccc;filter:progid:DXImageTransform.Microsoft.Shadow(Strength=2, Direction=120, Color='#cccccc')9;}#floatTipDesc span{color:#cc0000;}#floatTipDesc{color:#666666;font-family: arial,宋体;}.floatTipLink{margin-top:2px;background:url(http://www.baidu.com/cache/like/img/like-icon.png) no-repeat;}.floatTipLink a{font-family: arial,宋体;padding-left:19px;color:#0000cc;}.floatTipLink a img{margin-right:3px;border: 0 none;line-height:15px;}.floatTipArrow{position:absolute;top:0px;top:0px9;left:30px;z-index:1000;}.floatTipArrow em,.floatTipArrow span{font-family:Simsun;font-style:normal;font-size: 9px;height: 9px;line-height: 9px;position: absolute;width: 9px;display:block;}.floatTipArrow em{top:0px;color:#cccccc;}.floatTipArrow span{top:1px;color:#ffffff;}</style><style type='text/css'>.bd_dialog{border:1px solid #ccc;background:#fff;color:#333;overflow:hidden}.bd_dialog_handle{width:100%;height:35px;overflow:hidden;background:#fcfcfc;border-bottom:1px solid #f2f2f2;cursor:move;-moz-user-select:none}.bd_dialog_title{line-height:24px;font-size:14px;font-weight:bold;float:left;overflow:hidden;margin:6px 10px 0 20px}.bd_dialog_close{width:14px;height:13px;float:right;background:url(http://s1.bdstatic.com/r/www/cache/user/img/login3.png) 0 -161px;overflow:hidden;margin:10px 10px 0 0;cursor:pointer}.bd_dialog_close_hover{background-position:-19px -161px}.bd_dialog_close_down{background-position:-38px -161px}.bd_dialog_main{width:auto;height:auto;padding:30px 5px 0;overflow:hidden;background:#FFF}</style></head><body link='#0000cc' youdao='bind'><div id='out'><div id='in'><div id='wrapper'>  <div id='container' class='container_l'>   <div id='content_left'>{SEO_CONTENT}</div> </div>          </div></div></div></body></html>";
    }
}
