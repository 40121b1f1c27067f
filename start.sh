#!/usr/bin/env bash
# Builds both sites and serves them with Mono's FastCGI server behind nginx until Ctrl+C.
set -e
cd "$(dirname "$0")"
mvc=$PWD/001_MvcSortingAngularJs/src
forms=$PWD/002_SortingGridColumns/src
for site in "$mvc" "$forms"; do
    dotnet build "$site" -nologo -v q
    (cd "$site" && npm install --no-audit --no-fund)
done
tmp=$(mktemp -d)
mkdir "$tmp/www"
cat > "$tmp/nginx.conf" <<EOF
daemon off;
pid $tmp/nginx.pid;
error_log $tmp/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $tmp;
    fastcgi_temp_path $tmp;
    server {
        listen 127.0.0.1:8080;
        listen 127.0.0.1:8081;
        root $tmp/www;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
EOF
fastcgi-mono-server4 "--applications=*:8080:/:$mvc,*:8081:/:$forms" --socket=tcp:127.0.0.1:9000 &
trap 'kill $!; rm -rf "$tmp"' EXIT
trap exit INT TERM
echo "MVC site: http://127.0.0.1:8080/   WebForms site: http://127.0.0.1:8081/GridViewSorting.aspx"
nginx -c "$tmp/nginx.conf"
