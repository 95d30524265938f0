<%@ Page Language="C#" %>
<html>
<head><title>Payment request failed</title></head>
<body>
    <p>Sorry, your payment request could not be processed.</p>
</body>
</html>
