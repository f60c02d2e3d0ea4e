<%@ Page Language="C#" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <meta charset="utf-8" />
    <title>网络资源管理系统</title>
</head>
<body>
    <h1>网络资源管理系统</h1>
    <p>基站台账、变更记录及维修备查登记的查询与管理。</p>
    <p><a href="Login.aspx">登录</a></p>
</body>
</html>
